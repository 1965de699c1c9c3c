// Stand-in for UnityEngine audio (AudioSource, AudioClip and their enums): state holders, nothing is heard.
namespace UnityEngine
{
	public enum AudioDataLoadState { Unloaded, Loading, Loaded, Failed }
	public enum AudioRolloffMode { Logarithmic, Linear, Custom }

	public class AudioClip : Object
	{
		public AudioDataLoadState loadState = AudioDataLoadState.Loaded;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f, spatialBlend, minDistance = 1f, maxDistance = 500f;
		public AudioRolloffMode rolloffMode;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = clip != null; }
		public void PlayDelayed(float delay) { Play(); }
		public void Stop() { isPlaying = false; }
	}
}
