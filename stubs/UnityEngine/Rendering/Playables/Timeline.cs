// Stand-in for UnityEngine.Timeline (TrackAsset, clip and track interfaces, ClipCaps, track attributes): the base classes the project's tracks and clips derive from.
using System;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
	[Flags]
	public enum ClipCaps { None = 0, Looping = 1, Extrapolation = 2, ClipIn = 4, SpeedMultiplier = 8, Blending = 16 }

	public interface ITimelineClipAsset
	{
		ClipCaps clipCaps { get; }
	}

	public interface IPropertyCollector
	{
		void AddFromName<T>(GameObject obj, string propertyName) where T : Component;
	}

	public interface IPropertyPreview
	{
		void GatherProperties(PlayableDirector director, IPropertyCollector driver);
	}

	public abstract class TrackAsset : PlayableAsset, IPropertyPreview
	{
		public override Playable CreatePlayable(PlayableGraph graph, GameObject go) => CreateTrackMixer(graph, go, 0);
		public virtual Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount) => new PlayableNode(graph, null, inputCount).Create();
		public virtual void GatherProperties(PlayableDirector director, IPropertyCollector driver) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class TrackBindingTypeAttribute : Attribute
	{
		public TrackBindingTypeAttribute(Type type) { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class TrackClipTypeAttribute : Attribute
	{
		public TrackClipTypeAttribute(Type clipClass) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class TrackColorAttribute : Attribute
	{
		public TrackColorAttribute(float r, float g, float b) { }
	}
}
