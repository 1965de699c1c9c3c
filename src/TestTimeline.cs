/*
 * Defines three Timeline track types and two clip assets that feed them. Each track's
 * CreateTrackMixer builds a script playable of its mixer behaviour with inputCount inputs, one per
 * clip on the track. Each clip's CreatePlayable builds a playable whose behaviour is a copy of the
 * clip's serialized template, so the template edited in the inspector is not changed at runtime.
 * The text track binds to a UI Text, the tween track binds to a Transform, and the time dilation
 * track has no binding.
 */
using UnityEngine;
using UnityEngine.Playables;
using System;
using UnityEngine.Timeline;
using UnityEngine.UI;

[TrackColor(0.1394896f, 0.4411765f, 0.3413077f)]
[TrackClipType(typeof(TextSwitcherClip))]
[TrackBindingType(typeof(UnityEngine.UI.Text))]
public class TextSwitcherTrack : TrackAsset
{
    public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
    {
        return ScriptPlayable<TextSwitcherMixerBehaviour>.Create(graph, inputCount);
    }

    public override void GatherProperties(PlayableDirector director, IPropertyCollector driver)
    {
        base.GatherProperties(director, driver);
    }
}

[Serializable]
public class TimeDilationBehaviour : PlayableBehaviour
{
	public float timeScale = 1f;
}

[Serializable]
public class TimeDilationClip : PlayableAsset, ITimelineClipAsset
{
	public TimeDilationBehaviour template = new TimeDilationBehaviour();

	public ClipCaps clipCaps
	{
		// SpeedMultiplier lets a clip's playback speed be changed in the Timeline editor, and
		// Blending lets overlapping clips cross-fade, so the mixer sees partial input weights.
		get { return ClipCaps.SpeedMultiplier | ClipCaps.Blending; }
	}

	public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
	{
		return ScriptPlayable<TimeDilationBehaviour>.Create(graph, template);
	}
}

[TrackColor(0.855f, 0.8623f, 0.870f)]
[TrackClipType(typeof(TimeDilationClip))]
public class TimeDilationTrack : TrackAsset
{
	public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
	{
		return ScriptPlayable<TimeDilationMixerBehaviour>.Create(graph, inputCount);
	}
}

[Serializable]
public class TransformTweenClip : PlayableAsset, ITimelineClipAsset
{
	public TransformTweenBehaviour template = new TransformTweenBehaviour();
	public ExposedReference<Transform> startLocation;
	public ExposedReference<Transform> endLocation;


	public ClipCaps clipCaps
	{
		// Only Blending is offered, so unlike the time dilation clips these clips have no speed
		// multiplier.
		get { return ClipCaps.Blending; }
	}

	public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
	{
		var playable = ScriptPlayable<TransformTweenBehaviour>.Create(graph, template);
		// GetBehaviour returns the copy made from the template, so the resolved transforms are set
		// on this copy only.
		TransformTweenBehaviour clone = playable.GetBehaviour();
		// The graph's resolver maps each exposed reference to a scene object for the director
		// playing this timeline, so one clip asset can point at different transforms in different
		// scenes.
		clone.startLocation = startLocation.Resolve(graph.GetResolver());
		clone.endLocation = endLocation.Resolve(graph.GetResolver());
		return playable;
	}
}

[TrackColor(0.855f, 0.8623f, 0.870f)]
[TrackClipType(typeof(TransformTweenClip))]
[TrackBindingType(typeof(Transform))]
public class TransformTweenTrack : TrackAsset
{
	public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
	{
		return ScriptPlayable<TransformTweenMixerBehaviour>.Create(graph, inputCount);
	}

	
	public override void GatherProperties(PlayableDirector director, IPropertyCollector driver)
	{
		base.GatherProperties(director, driver);
	}
}
