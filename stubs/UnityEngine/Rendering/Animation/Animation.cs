// Stand-in for UnityEngine's animation components (Animation, AnimationState, AnimationClip, Motion, TrackedReference, Animator, RuntimeAnimatorController, AnimatorStateInfo, culling enums): play state held, no poses are computed;
// an Animation's playing state goes on in time each frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum AnimationCullingType { AlwaysAnimate, BasedOnRenderers }
	public enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely }

	public class TrackedReference
	{
	}

	public class Motion : Object
	{
	}

	public class AnimationClip : Motion
	{
		public float length;
	}

	public sealed class AnimationState : TrackedReference
	{
		public AnimationClip clip;
		public string name;
		public float normalizedTime, speed = 1f;
		public WrapMode wrapMode;
		public float length => clip != null ? clip.length : 0f;
	}

	// Holds its states; the clips of the placeholder art are none, so Play finds nothing unless states exist.
	public sealed class Animation : Behaviour, IEnumerable
	{
		internal static readonly List<Animation> playing = new List<Animation>();
		readonly List<AnimationState> states = new List<AnimationState>();
		AnimationState current;
		public WrapMode wrapMode;
		public AnimationCullingType cullingType;

		public AnimationState this[string name] => states.Find(s => s.name == name);
		public IEnumerator GetEnumerator() => states.GetEnumerator();
		public AnimationClip GetClip(string name) => this[name]?.clip;
		public bool isPlaying => current != null;
		public void AddClip(AnimationClip clip, string newName) { states.Add(new AnimationState { clip = clip, name = newName }); }
		public bool Play() => current != null || states.Count > 0 && Play(states[0].name);
		public bool Play(string animation)
		{
			AnimationState s = this[animation];
			if (s == null)
				return false;
			current = s;
			s.normalizedTime = 0f;
			if (!playing.Contains(this))
				playing.Add(this);
			return true;
		}
		public void CrossFade(string animation, float fadeLength = 0.3f) { Play(animation); }
		public void Stop() { current = null; playing.Remove(this); }

		// After the scripts' Update: the playing state's time goes on by speed × deltaTime, normalizedTime being the time over the
		// clip's length (a clip of no length is at its end at once).
		internal static void Step(float deltaTime)
		{
			playing.RemoveAll(a => a.destroyed);
			foreach (Animation a in playing)
			{
				AnimationState s = a.current;
				if (a.isActiveAndEnabled)
					s.normalizedTime = s.length > 0 ? s.normalizedTime + s.speed * deltaTime / s.length : 1f;
			}
		}
	}

	public struct AnimatorStateInfo
	{
		internal int hash;
		public int fullPathHash => hash;
		public float normalizedTime;
		public bool loop;
		public bool IsName(string name) => hash != 0 && Animator.Hash(name) == hash;
	}

	// Without controllers there is no state machine: the state last asked for is the current one.
	public class RuntimeAnimatorController : Object
	{
		public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
	}

	public class Animator : Behaviour
	{
		AnimatorStateInfo state;
		public RuntimeAnimatorController runtimeAnimatorController;
		public float speed = 1f;
		public AnimatorCullingMode cullingMode;

		internal static int Hash(string s)
		{
			uint h = 2166136261;
			foreach (char c in s)
				h = (h ^ c) * 16777619;
			return (int)h;
		}
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => state;
		public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) => default;
		public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity) { Play(Hash(stateName), layer, normalizedTime); }
		public void Play(int stateNameHash, int layer = -1, float normalizedTime = float.NegativeInfinity)
		{
			state = new AnimatorStateInfo { hash = stateNameHash, normalizedTime = float.IsInfinity(normalizedTime) ? 0f : normalizedTime };
		}
		public void CrossFade(string stateName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = float.NegativeInfinity)
		{
			Play(stateName, layer, normalizedTimeOffset);
		}
		public void Update(float deltaTime) { }
	}
}
