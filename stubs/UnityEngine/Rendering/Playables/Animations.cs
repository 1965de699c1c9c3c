// Stand-in for UnityEngine.Animations playables (AnimationClipPlayable, AnimationMixerPlayable, AnimationPlayableOutput): graph nodes and an output with its target; no poses are computed.
using UnityEngine.Playables;

namespace UnityEngine.Animations
{
	public struct AnimationClipPlayable : IPlayable
	{
		readonly PlayableNode n;
		AnimationClipPlayable(PlayableNode n) { this.n = n; }
		PlayableNode IPlayable.node => n;
		public static AnimationClipPlayable Create(PlayableGraph graph, AnimationClip clip)
		{
			var p = new AnimationClipPlayable(new PlayableNode(graph, null, 0));
			if (clip != null)
				p.n.duration = clip.length;
			return p;
		}
		public static implicit operator Playable(AnimationClipPlayable p) => new Playable(p.n);
	}

	public struct AnimationMixerPlayable : IPlayable
	{
		readonly PlayableNode n;
		AnimationMixerPlayable(PlayableNode n) { this.n = n; }
		PlayableNode IPlayable.node => n;
		/// <summary>
		/// normalizeWeights is ignored here, unlike Unity's mixer.
		/// </summary>
		public static AnimationMixerPlayable Create(PlayableGraph graph, int inputCount = 0, bool normalizeWeights = false) => new AnimationMixerPlayable(new PlayableNode(graph, null, inputCount));
		public static implicit operator Playable(AnimationMixerPlayable p) => new Playable(p.n);
	}

	public struct AnimationPlayableOutput : IPlayableOutput
	{
		readonly OutputNode o;
		AnimationPlayableOutput(OutputNode o) { this.o = o; }
		OutputNode IPlayableOutput.output => o;
		/// <summary>
		/// The name is dropped and the graph keeps no list of outputs here, unlike Unity.
		/// </summary>
		public static AnimationPlayableOutput Create(PlayableGraph graph, string name, Animator target) => new AnimationPlayableOutput(new OutputNode { target = target });
		public void SetTarget(Animator value) { o.target = value; }
	}
}
