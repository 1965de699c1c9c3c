// Stand-in for UnityEngine.Playables: a small in-memory playable graph (nodes with behaviours, time, duration, inputs and weights, outputs) and PlayableDirector, which plays its asset's graph over the frames.
using System.Collections.Generic;

namespace UnityEngine.Playables
{
	public enum DirectorWrapMode { Hold, Loop, None }

	public interface IPlayable
	{
		internal PlayableNode node { get; }
	}

	public interface IPlayableOutput
	{
		internal OutputNode output { get; }
	}

	public interface IPlayableBehaviour
	{
		void OnPlayableCreate(Playable playable);
		void OnPlayableDestroy(Playable playable);
	}

	public interface IPlayableAsset
	{
		Playable CreatePlayable(PlayableGraph graph, GameObject owner);
	}

	/// <summary>
	/// Declares no members here; Unity's declares methods to get, set and clear exposed reference
	/// values.
	/// </summary>
	public interface IExposedPropertyTable
	{
	}

	internal sealed class PlayableNode
	{
		internal readonly PlayableGraph graph;
		internal readonly IPlayableBehaviour behaviour;
		internal readonly List<PlayableNode> inputs = new List<PlayableNode>();
		internal readonly List<float> weights = new List<float>();
		internal double time, duration = double.MaxValue;
		internal bool destroyed, playing = true;
		internal Object track;
		internal PlayableNode(PlayableGraph graph, IPlayableBehaviour behaviour, int inputCount)
		{
			this.graph = graph;
			graph.d?.nodes.Add(this);
			this.behaviour = behaviour;
			for (int i = 0; i < inputCount; i++) { inputs.Add(null); weights.Add(0f); }
		}
		internal Playable Create()
		{
			var p = new Playable(this);
			behaviour?.OnPlayableCreate(p);
			return p;
		}
		// Like Unity: OnBehaviourPlay/Pause when the play state changes while the graph plays.
		internal void SetPlaying(bool on)
		{
			if (playing == on) return;
			playing = on;
			if (graph.d == null || !graph.d.running || !(behaviour is PlayableBehaviour b)) return;
			if (on) b.OnBehaviourPlay(new Playable(this), default);
			else b.OnBehaviourPause(new Playable(this), default);
		}
		internal void Prepare()
		{
			if (destroyed || !playing) return;
			(behaviour as PlayableBehaviour)?.PrepareFrame(new Playable(this), default);
			foreach (var i in inputs) i?.Prepare();
		}
		// Inputs are processed before the playable that mixes them.
		internal void Process(object playerData, System.Func<Object, Object> binding)
		{
			if (destroyed || !playing) return;
			if (track != null) playerData = binding(track);
			foreach (var i in inputs) i?.Process(playerData, binding);
			(behaviour as PlayableBehaviour)?.ProcessFrame(new Playable(this), default, playerData);
		}
	}

	internal sealed class OutputNode
	{
		internal Object target;
		internal PlayableNode source;
		internal int port;
		internal bool destroyed;
	}

	/// <summary>
	/// Empty here; Unity's FrameData carries the frame's delta time, weight and evaluation details,
	/// so behaviours here get no per-frame data.
	/// </summary>
	public struct FrameData
	{
	}

	public struct Playable : IPlayable
	{
		readonly PlayableNode n;
		internal Playable(PlayableNode n) { this.n = n; }
		PlayableNode IPlayable.node => n;
		public static Playable Null => default;
	}

	public struct ScriptPlayable<T> : IPlayable where T : class, IPlayableBehaviour, new()
	{
		readonly PlayableNode n;
		ScriptPlayable(PlayableNode n) { this.n = n; }
		PlayableNode IPlayable.node => n;
		public static ScriptPlayable<T> Create(PlayableGraph graph, int inputCount = 0) => Create(graph, new T(), inputCount);
		// Like Unity, the behaviour is a copy of the template.
		public static ScriptPlayable<T> Create(PlayableGraph graph, T template, int inputCount = 0)
		{
			T b = template is PlayableBehaviour pb ? pb.Copy() as T : template ?? new T();
			return (ScriptPlayable<T>)new PlayableNode(graph, b, inputCount).Create();
		}
		public T GetBehaviour() => n?.behaviour as T;
		public static implicit operator Playable(ScriptPlayable<T> p) => new Playable(p.n);
		public static explicit operator ScriptPlayable<T>(Playable p)
		{
			PlayableNode n = ((IPlayable)p).node;
			if (n != null && !(n.behaviour is T))
				throw new System.InvalidCastException("Playable of another behaviour than " + typeof(T).Name);
			return new ScriptPlayable<T>(n);
		}
	}

	/// <summary>
	/// Has no Create, Play, Evaluate or Destroy here, unlike Unity's; graphs are made and run only
	/// by PlayableDirector below.
	/// </summary>
	public struct PlayableGraph
	{
		internal sealed class Data
		{
			internal IExposedPropertyTable resolver;
			internal readonly List<PlayableNode> nodes = new List<PlayableNode>();
			internal bool running, destroyed;
			internal PlayableNode root;
		}
		internal readonly Data d;
		internal PlayableGraph(Data d) { this.d = d; }
		public bool IsValid() => d != null && !d.destroyed;
		public IExposedPropertyTable GetResolver() => d?.resolver;
		// The one root here: the director's asset's playable.
		public Playable GetRootPlayable(int index) => index == 0 && d != null ? new Playable(d.root) : Playable.Null;
		public void DestroyPlayable<U>(U playable) where U : struct, IPlayable
		{
			PlayableNode n = playable.node;
			if (n == null || n.destroyed)
				return;
			n.destroyed = true;
			n.behaviour?.OnPlayableDestroy(new Playable(n));
		}
		// The playable and, in turn, every playable connected to its inputs.
		public void DestroySubgraph<U>(U playable) where U : struct, IPlayable
		{
			PlayableNode n = playable.node;
			if (n == null || n.destroyed)
				return;
			foreach (PlayableNode i in n.inputs)
				DestroySubgraph(new Playable(i));
			DestroyPlayable(playable);
		}
		public void DestroyOutput<U>(U output) where U : struct, IPlayableOutput
		{
			if (output.output != null)
				output.output.destroyed = true;
		}
	}

	public static class PlayableExtensions
	{
		static PlayableNode N<U>(U p) where U : struct, IPlayable
		{
			PlayableNode n = p.node;
			if (n == null || n.destroyed)
				throw new System.InvalidOperationException("The playable is invalid.");
			return n;
		}
		public static bool IsValid<U>(this U playable) where U : struct, IPlayable => playable.node != null && !playable.node.destroyed;
		public static PlayableGraph GetGraph<U>(this U playable) where U : struct, IPlayable => N(playable).graph;
		public static double GetTime<U>(this U playable) where U : struct, IPlayable => N(playable).time;
		public static void SetTime<U>(this U playable, double value) where U : struct, IPlayable { N(playable).time = value; }
		public static double GetDuration<U>(this U playable) where U : struct, IPlayable => N(playable).duration;
		public static void SetDuration<U>(this U playable, double value) where U : struct, IPlayable { N(playable).duration = value; }
		public static bool IsDone<U>(this U playable) where U : struct, IPlayable => N(playable).time >= N(playable).duration;
		public static void Play<U>(this U playable) where U : struct, IPlayable { N(playable).SetPlaying(true); }
		public static void Pause<U>(this U playable) where U : struct, IPlayable { N(playable).SetPlaying(false); }
		public static int GetInputCount<U>(this U playable) where U : struct, IPlayable => N(playable).inputs.Count;
		public static Playable GetInput<U>(this U playable, int inputIndex) where U : struct, IPlayable
		{
			PlayableNode n = N(playable);
			return inputIndex >= 0 && inputIndex < n.inputs.Count ? new Playable(n.inputs[inputIndex]) : Playable.Null;
		}
		public static float GetInputWeight<U>(this U playable, int inputIndex) where U : struct, IPlayable
		{
			PlayableNode n = N(playable);
			return inputIndex >= 0 && inputIndex < n.weights.Count ? n.weights[inputIndex] : 0f;
		}
		/// <summary>
		/// sourceOutputIndex is ignored here, while Unity's connects from that output port of the
		/// source.
		/// </summary>
		public static bool ConnectInput<U, V>(this U playable, int inputIndex, V sourcePlayable, int sourceOutputIndex, float weight = 0f) where U : struct, IPlayable where V : struct, IPlayable
		{
			PlayableNode n = N(playable);
			while (n.inputs.Count <= inputIndex) { n.inputs.Add(null); n.weights.Add(0f); }
			n.inputs[inputIndex] = sourcePlayable.node;
			n.weights[inputIndex] = weight;
			return true;
		}
		public static void DisconnectInput<U>(this U playable, int inputPort) where U : struct, IPlayable
		{
			PlayableNode n = N(playable);
			if (inputPort >= 0 && inputPort < n.inputs.Count)
				n.inputs[inputPort] = null;
		}
	}

	public static class PlayableOutputExtensions
	{
		public static bool IsOutputValid<U>(this U output) where U : struct, IPlayableOutput => output.output != null && !output.output.destroyed;
		public static void SetSourcePlayable<U, V>(this U output, V value) where U : struct, IPlayableOutput where V : struct, IPlayable { output.SetSourcePlayable(value, 0); }
		public static void SetSourcePlayable<U, V>(this U output, V value, int port) where U : struct, IPlayableOutput where V : struct, IPlayable
		{
			if (output.output != null) { output.output.source = value.node; output.output.port = port; }
		}
	}

	public struct PlayableBinding
	{
		public string streamName { get; internal set; }
		public Object sourceObject { get; internal set; }
	}

	public struct ExposedReference<T> where T : Object
	{
		// No scene is serialized here, so a reference resolves to its default value.
		public Object defaultValue;
		public T Resolve(IExposedPropertyTable resolver) => defaultValue as T;
	}

	public abstract class PlayableBehaviour : IPlayableBehaviour
	{
		internal PlayableBehaviour Copy() => (PlayableBehaviour)MemberwiseClone();
		public virtual void OnGraphStart(Playable playable) { }
		public virtual void OnGraphStop(Playable playable) { }
		public virtual void OnPlayableCreate(Playable playable) { }
		public virtual void OnPlayableDestroy(Playable playable) { }
		public virtual void OnBehaviourPlay(Playable playable, FrameData info) { }
		public virtual void OnBehaviourPause(Playable playable, FrameData info) { }
		public virtual void PrepareFrame(Playable playable, FrameData info) { }
		public virtual void ProcessFrame(Playable playable, FrameData info, object playerData) { }
	}

	public abstract class PlayableAsset : ScriptableObject, IPlayableAsset
	{
		public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner);
		public virtual IEnumerable<PlayableBinding> outputs => new PlayableBinding[0];
		public virtual double duration => double.PositiveInfinity;
	}

	// Plays its asset's graph in game time after the scripts' Update: on Play the graph is built and started; each frame
	// the time advances by Time.deltaTime and the graph runs PrepareFrame then ProcessFrame; at the end Hold keeps the
	// last time, Loop wraps and None stops. A MonoBehaviour here only so that the engine's loop ticks it.
	public class PlayableDirector : MonoBehaviour, IExposedPropertyTable
	{
		readonly Dictionary<Object, Object> bindings = new Dictionary<Object, Object>();
		PlayableGraph graph;
		Playable root;
		bool fresh;
		public PlayableAsset playableAsset;
		public bool playOnAwake = true;
		public DirectorWrapMode extrapolationMode = DirectorWrapMode.Hold;
		public double time;
		public double duration => playableAsset != null ? playableAsset.duration : 0;
		public PlayableGraph playableGraph => graph;
		/// <summary>
		/// Unity's director also has Pause, Resume and Evaluate, which this stub lacks.
		/// </summary>
		public void Play()
		{
			if (!graph.IsValid())
			{
				if (playableAsset == null) return;
				graph = new PlayableGraph(new PlayableGraph.Data { resolver = this });
				root = playableAsset.CreatePlayable(graph, gameObject);
				graph.d.root = ((IPlayable)root).node;
				foreach (var n in graph.d.nodes.ToArray()) (n.behaviour as PlayableBehaviour)?.OnGraphStart(new Playable(n));
			}
			graph.d.running = true;
			fresh = true;
			foreach (var n in graph.d.nodes.ToArray()) if (n.playing) (n.behaviour as PlayableBehaviour)?.OnBehaviourPlay(new Playable(n), default);
		}
		public void Stop()
		{
			if (!graph.IsValid()) return;
			var nodes = graph.d.nodes.ToArray();
			foreach (var n in nodes) if (n.playing && !n.destroyed) n.SetPlaying(false);
			graph.d.running = false;
			foreach (var n in nodes) (n.behaviour as PlayableBehaviour)?.OnGraphStop(new Playable(n));
			foreach (var n in nodes) graph.DestroyPlayable(new Playable(n));
			graph.d.destroyed = true;
			time = 0;
		}
		void Awake() { if (playOnAwake) Play(); }
		void LateUpdate()
		{
			if (!graph.IsValid() || !graph.d.running) return;
			if (!fresh) time += Time.deltaTime;
			fresh = false;
			double d = duration;
			if (time >= d)
			{
				if (extrapolationMode == DirectorWrapMode.None) { Stop(); return; }
				time = extrapolationMode == DirectorWrapMode.Loop && d > 0 ? time % d : d;
			}
			PlayableNode r = ((IPlayable)root).node;
			if (r == null) return;
			// Only the root's time is set here, and other playables keep the time they were given;
			// Unity advances the time of every playing playable as the graph evaluates.
			r.time = time;
			r.Prepare();
			r.Process(null, GetGenericBinding);
		}
		void OnDestroy() { Stop(); }
		/// <summary>
		/// Does nothing here, since each track's binding is looked up from the table as its mixer
		/// processes; Unity's rebinds the graph's outputs to their bound objects.
		/// </summary>
		public void RebindPlayableGraphOutputs() { }
		public Object GetGenericBinding(Object key) => key != null && bindings.TryGetValue(key, out Object v) ? v : null;
		public void SetGenericBinding(Object key, Object value) { if (key != null) bindings[key] = value; }
	}
}
