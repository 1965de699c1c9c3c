// Stand-in for UnityEngine.Timeline (TimelineAsset, TrackAsset, TimelineClip, clip and track interfaces, ClipCaps, track attributes): a timeline's graph has one mixer a track with one input a clip; a clip plays while the time is in [start, end) with weight 1.
using System;
using System.Collections.Generic;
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

	public class TimelineClip
	{
		public double start, duration;
		public Object asset;
		public string displayName;
		public double end => start + duration;
	}

	public class TimelineAsset : PlayableAsset
	{
		readonly List<TrackAsset> tracks = new List<TrackAsset>();
		public T CreateTrack<T>(string name) where T : TrackAsset, new()
		{
			var t = new T { name = name };
			tracks.Add(t);
			return t;
		}
		public override double duration
		{
			get { double d = 0; foreach (var t in tracks) foreach (var c in t.GetClips()) d = Math.Max(d, c.end); return d; }
		}
		public override IEnumerable<PlayableBinding> outputs
		{
			get { foreach (var t in tracks) yield return new PlayableBinding { streamName = t.name, sourceObject = t }; }
		}
		public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
		{
			var tp = new TimelinePlayable();
			var root = new PlayableNode(graph, tp, 0).Create();
			foreach (var t in tracks)
			{
				var clips = new List<TimelineClip>(t.GetClips());
				Playable mixer = t.CreateTrackMixer(graph, go, clips.Count);
				((IPlayable)mixer).node.track = t;
				root.ConnectInput(root.GetInputCount(), mixer, 0, 1f);
				for (int i = 0; i < clips.Count; i++)
				{
					Playable p = ((IPlayableAsset)clips[i].asset).CreatePlayable(graph, go);
					p.SetDuration(clips[i].duration);
					((IPlayable)p).node.playing = false;
					mixer.ConnectInput(i, p, 0, 0f);
					tp.clips.Add((clips[i], mixer, i));
				}
			}
			return root;
		}

		// Turns the clips on and off at the timeline's time, as Timeline's runtime clips do.
		sealed class TimelinePlayable : PlayableBehaviour
		{
			internal readonly List<(TimelineClip clip, Playable mixer, int i)> clips = new List<(TimelineClip, Playable, int)>();
			public override void PrepareFrame(Playable playable, FrameData info)
			{
				double t = playable.GetTime();
				foreach (var (c, mixer, i) in clips)
				{
					Playable p = mixer.GetInput(i);
					bool on = t >= c.start && t < c.end;
					mixer.ConnectInput(i, p, 0, on ? 1f : 0f);
					if (!on && !((IPlayable)p).node.playing) continue;
					p.SetTime(t < c.end ? t - c.start : c.duration); // a clip that reached its end is done, whatever the rounding of its end
					if (on) p.Play(); else p.Pause();
				}
			}
		}
	}

	public abstract class TrackAsset : PlayableAsset, IPropertyPreview
	{
		readonly List<TimelineClip> clips = new List<TimelineClip>();
		// Like Unity: the new clip goes after the last one, as long as its asset's duration or 5 seconds.
		public TimelineClip CreateClip<T>() where T : ScriptableObject, IPlayableAsset, new()
		{
			var a = new T();
			double d = a is PlayableAsset pa && pa.duration > 0 && !double.IsInfinity(pa.duration) ? pa.duration : 5;
			var c = new TimelineClip { asset = a, start = clips.Count > 0 ? clips[clips.Count - 1].end : 0, duration = d, displayName = typeof(T).Name };
			clips.Add(c);
			return c;
		}
		public IEnumerable<TimelineClip> GetClips() => clips;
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
