// Stand-in for UnityEngine.ParticleSystem and its renderer: state holders, no particles are simulated.
namespace UnityEngine
{
	public enum ParticleSystemScalingMode { Hierarchy, Local, Shape }

	public class ParticleSystem : Component
	{
		ParticleSystemScalingMode scaling = ParticleSystemScalingMode.Local;
		public bool loop = true;
		public float playbackSpeed = 1f;
		public bool isPlaying { get; private set; }
		public MainModule main => new MainModule(this);
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void Clear() { }
		/// <summary>
		/// Does nothing here; Unity's advances the system by t seconds.
		/// </summary>
		public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep) { }

		public struct MainModule
		{
			readonly ParticleSystem ps;
			internal MainModule(ParticleSystem p) { ps = p; }
			public ParticleSystemScalingMode scalingMode { get => ps.scaling; set => ps.scaling = value; }
		}
	}

	public class ParticleSystemRenderer : Renderer
	{
		public Material trailMaterial;
	}
}
