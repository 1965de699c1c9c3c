// Stand-in for the Unity player loop: the host's one entry outside Unity's API (reset a run, run frames) and the engine's bookkeeping.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public static class Host
	{
		public static string resourcesFolder = System.IO.Path.Combine(AppContext.BaseDirectory, "Resources");
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		// The player's devices, which Input reports: where the mouse is, which buttons and keys are held, the wheel's turn
		// this frame (in notches, cleared after the frame) and the touches on the screen.
		public static Vector3 mousePosition;
		public static readonly bool[] mouseButtons = new bool[3];
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static float mouseScroll;
		public static readonly List<Touch> touches = new List<Touch>();
		// The project's script execution order, which the player applies: a script type's number (0 when not named); the
		// scripts of a lower number start and update first.
		public static readonly Dictionary<Type, int> executionOrder = new Dictionary<Type, int>();
		internal static readonly bool[] lastMouseButtons = new bool[3];
		internal static readonly HashSet<KeyCode> lastKeys = new HashSet<KeyCode>();
		internal static Vector3 lastMousePosition;

		internal sealed class Invocation { public MonoBehaviour owner; public string method; public float due; }
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();
		static readonly Dictionary<(Type, string, bool), MethodInfo> methods = new Dictionary<(Type, string, bool), MethodInfo>();
		internal static Thread mainThread = Thread.CurrentThread;
		internal static bool quitRequested;
		static bool quitDone, initDone, lowRaised;
		static float fixedAcc;
		static int tick;

		public static void Reset(string rootFolder)
		{
			mainThread = Thread.CurrentThread;
			foreach (var go in objects.ToArray()) if (!go.destroyed && go.transform.parent == null) DestroyNow(go);
			objects.Clear(); behaviours.Clear(); destroyQueue.Clear(); coroutines.Clear(); invokes.Clear(); Animation.playing.Clear();
			while (posted.TryDequeue(out _)) { }
			Application.logHandlers = null;
			Application.lowMemoryHandlers = null;
			Application.quitHandlers = null;
			quitRequested = quitDone = lowRaised = false;
			fixedAcc = 0;
			Time.Reset();
			mousePosition = lastMousePosition = Vector3.zero;
			Array.Clear(mouseButtons); Array.Clear(lastMouseButtons);
			keys.Clear(); lastKeys.Clear(); touches.Clear();
			mouseScroll = 0;
			Debug.ResetLogger();
			Application.SetRoot(rootFolder);
			SceneManagement.SceneManager.Reset();
			RunInitializers();
		}

		public static bool RunFrame(float deltaTime)
		{
			var outer = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext(frameContext);
			try { return Frame(deltaTime); }
			finally { SynchronizationContext.SetSynchronizationContext(outer); }
		}

		static bool Frame(float deltaTime)
		{
			if (quitDone) return false;
			mainThread = Thread.CurrentThread;
			Time.Step(deltaTime);
			while (posted.TryDequeue(out var a)) { try { a(); } catch (Exception e) { Debug.LogException(e); } }
			foreach (var mb in Ordered())
				if (!mb.started && !mb.destroyed && mb.isActiveAndEnabled) { mb.started = true; Send(mb, "Start"); }
			float dt = Time.deltaTime, fdt = Time.fixedDeltaTime;
			fixedAcc += dt;
			// At most 16 fixed steps run in a frame, and past that the leftover time is dropped,
			// where Unity bounds catch-up through Time.maximumDeltaTime; for example, with fdt
			// 0.02 and a 0.5 s frame, 16 steps run and 0.18 s is lost.
			for (int n = 0; fixedAcc >= fdt && fdt > 0; n++)
			{
				if (n == 16) { fixedAcc = 0; break; }
				fixedAcc -= fdt;
				Time.deltaTime = fdt;
				Pass("FixedUpdate");
				Resume(typeof(WaitForFixedUpdate));
			}
			Time.deltaTime = dt;
			Pass("Update");
			RunInvokes();
			Resume(null);
			Animation.Step(dt);
			Pass("LateUpdate");
			// OnGUI runs once per frame here; Unity may call it several times a frame, once per
			// GUI event such as layout and repaint.
			Pass("OnGUI");
			Resume(typeof(WaitForEndOfFrame));
			var due = destroyQueue.FindAll(kv => kv.Value <= Time.time);
			destroyQueue.RemoveAll(kv => kv.Value <= Time.time);
			foreach (var kv in due) DestroyNow(kv.Key);
			if (Time.frameCount % 30 == 0) CheckMemory();
			mouseButtons.CopyTo(lastMouseButtons, 0);
			lastKeys.Clear(); lastKeys.UnionWith(keys);
			lastMousePosition = mousePosition;
			mouseScroll = 0;
			if (!quitRequested) return true;
			quitDone = true;
			foreach (var mb in behaviours.ToArray()) if (!mb.destroyed && mb.awoken) Send(mb, "OnApplicationQuit");
			return false;
		}

		public static void Pause(bool paused) { Broadcast("OnApplicationPause", paused); }
		public static void Focus(bool focused) { Broadcast("OnApplicationFocus", focused); }
		static void Broadcast(string msg, bool arg)
		{
			foreach (var mb in behaviours.ToArray()) if (!mb.destroyed && mb.awoken && mb.go.activeInHierarchy) Send(mb, msg, arg, true);
		}

		internal static void ClearScene()
		{
			foreach (var go in objects.ToArray()) if (!go.destroyed && !go.keep && go.transform.parent == null) DestroyNow(go);
		}

		internal static void Post(Action action) { posted.Enqueue(action); }

		// Like Unity's: an await in a frame goes on on the main thread, at the next frame.
		static readonly SynchronizationContext frameContext = new MainThreadContext();
		sealed class MainThreadContext : SynchronizationContext
		{
			public override void Post(SendOrPostCallback d, object state) { Host.Post(() => d(state)); }
		}

		static void Pass(string msg)
		{
			foreach (var mb in Ordered())
				if (mb.started && !mb.destroyed && mb.isActiveAndEnabled)
				{
					if (msg == "OnGUI") GUILayout.BeginPass();
					Send(mb, msg);
				}
		}

		static MonoBehaviour[] Ordered()
		{
			return behaviours.OrderBy(mb => executionOrder.TryGetValue(mb.GetType(), out int n) ? n : 0).ToArray();
		}

		/// <summary>
		/// Unity raises lowMemory on the operating system's low-memory warning; here it is checked
		/// every 30 frames and raised when the GC's memory load reaches its high-load threshold,
		/// once until the load falls below it again.
		/// </summary>
		static void CheckMemory()
		{
			var info = GC.GetGCMemoryInfo();
			bool low = info.HighMemoryLoadThresholdBytes > 0 && info.MemoryLoadBytes >= info.HighMemoryLoadThresholdBytes;
			if (low && !lowRaised) Application.lowMemoryHandlers?.Invoke();
			lowRaised = low;
		}

		static void RunInitializers()
		{
			if (initDone) return;
			initDone = true;
			var seen = new HashSet<string>();
			var todo = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
			var entry = Assembly.GetEntryAssembly();
			if (entry != null) todo.Enqueue(entry);
			var found = new List<KeyValuePair<MethodInfo, RuntimeInitializeOnLoadMethodAttribute>>();
			while (todo.Count > 0)
			{
				var a = todo.Dequeue();
				var refs = a.GetReferencedAssemblies();
				if (!seen.Add(a.FullName) || !Array.Exists(refs, r => r.Name == "UnityEngine")) continue;
				foreach (var r in refs)
					if (!r.Name.StartsWith("System") && !r.Name.StartsWith("Microsoft") && !seen.Contains(r.FullName))
						try { todo.Enqueue(Assembly.Load(r)); } catch (Exception) { }
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
				foreach (var t in types)
					if (t != null)
						foreach (var m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
							if (m.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>() is RuntimeInitializeOnLoadMethodAttribute at && m.GetParameters().Length == 0)
								found.Add(new KeyValuePair<MethodInfo, RuntimeInitializeOnLoadMethodAttribute>(m, at));
			}
			// The sort puts BeforeSceneLoad (1) ahead of AfterSceneLoad (0), and both kinds run in
			// one pass at the first Reset only; in Unity they run at separate points, before and
			// after the first scene loads.
			found.Sort((x, y) => y.Value.loadType.CompareTo(x.Value.loadType));
			foreach (var kv in found)
				try { kv.Key.Invoke(null, null); } catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
		}

		internal static bool Invoke(MonoBehaviour mb, string name, object arg, bool allowArg, out object result)
		{
			result = null;
			var key = (mb.GetType(), name, allowArg);
			if (!methods.TryGetValue(key, out var m))
			{
				MethodInfo none = null, one = null;
				for (Type t = key.Item1; t != null && t != typeof(MonoBehaviour) && none == null && one == null; t = t.BaseType)
					foreach (var c in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (c.Name == name && !c.IsGenericMethodDefinition)
						{
							int n = c.GetParameters().Length;
							if (n == 0 && none == null) none = c;
							else if (n == 1 && allowArg && one == null) one = c;
						}
				methods[key] = m = one ?? none;
			}
			if (m == null) return false;
			var ps = m.GetParameters();
			object[] args = null;
			if (ps.Length == 1) args = new[] { arg ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) };
			try { result = m.Invoke(mb, args); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
			catch (ArgumentException e) { Debug.LogError(name + " on " + mb.GetType().Name + " failed: " + e.Message); }
			return true;
		}

		internal static bool Send(MonoBehaviour mb, string name, object arg = null, bool allowArg = false)
		{
			if (!Invoke(mb, name, arg, allowArg, out var r)) return false;
			if (r is IEnumerator e && !mb.destroyed) StartCoroutine(mb, e);
			return true;
		}

		internal static List<KeyValuePair<GameObject, bool>> ActiveStates(GameObject root)
		{
			var l = new List<KeyValuePair<GameObject, bool>>();
			void Walk(Transform t) { l.Add(new KeyValuePair<GameObject, bool>(t.gameObject, t.gameObject.activeInHierarchy)); foreach (var c in t.children.ToArray()) Walk(c); }
			Walk(root.transform);
			return l;
		}
		internal static void ApplyActiveStates(List<KeyValuePair<GameObject, bool>> was)
		{
			foreach (var kv in was) if (!kv.Key.destroyed && kv.Key.activeInHierarchy != kv.Value) Notify(kv.Key, !kv.Value);
		}
		internal static void Activate(GameObject go, bool on)
		{
			Notify(go, on);
			foreach (var c in go.transform.children.ToArray()) if (c.gameObject.activeInHierarchy == on) Activate(c.gameObject, on);
		}
		static void Notify(GameObject go, bool on)
		{
			foreach (var c in go.comps.ToArray())
			{
				if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
				if (on) { if (go.activeInHierarchy) Wake(mb); }
				else
				{
					foreach (var co in coroutines.ToArray()) if (co.owner == (object)mb) Stop(co);
					SetEnabledState(mb, false);
				}
			}
		}
		internal static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken) { mb.awoken = true; Send(mb, "Awake"); }
			if (mb.en && !mb.onEnabled && !mb.destroyed && mb.go.activeInHierarchy) { mb.onEnabled = true; Send(mb, "OnEnable"); }
		}
		internal static void SetEnabledState(MonoBehaviour mb, bool on)
		{
			if (on) Wake(mb);
			else if (mb.onEnabled) { mb.onEnabled = false; Send(mb, "OnDisable"); }
		}

		internal static void DestroyNow(Object o)
		{
			if (o == null) return;
			if (o is GameObject go)
			{
				var all = ActiveStates(go);
				foreach (var kv in all) if (kv.Value) Notify(kv.Key, false);
				foreach (var kv in all) foreach (var c in kv.Key.comps.ToArray()) Kill(c);
				go.transform.Detach();
				foreach (var kv in all) { kv.Key.destroyed = true; objects.Remove(kv.Key); }
			}
			else if (o is Transform) Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
			else if (o is Component c)
			{
				if (c is MonoBehaviour mb) SetEnabledState(mb, false);
				Kill(c);
				c.go.comps.Remove(c);
			}
			else o.destroyed = true;
		}
		static void Kill(Component c)
		{
			if (c is MonoBehaviour mb)
			{
				foreach (var co in coroutines.ToArray()) if (co.owner == (object)mb) Stop(co);
				invokes.RemoveAll(i => i.owner == (object)mb);
				if (mb.awoken) Send(mb, "OnDestroy");
				behaviours.Remove(mb);
			}
			c.destroyed = true;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
		{
			if (routine == null) { Debug.LogError("StartCoroutine: routine is null"); return null; }
			if (mb.destroyed || !mb.go.activeInHierarchy) { Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!"); return null; }
			var c = new Coroutine { owner = mb, root = routine };
			c.stack.Push(routine);
			coroutines.Add(c);
			Advance(c);
			return c;
		}
		internal static void Stop(Coroutine c) { c.done = true; coroutines.Remove(c); }

		static void Advance(Coroutine c)
		{
			while (!c.done)
			{
				var top = c.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); Stop(c); return; }
				if (c.done) return;
				if (!more)
				{
					c.stack.Pop();
					if (c.stack.Count > 0) continue;
					Stop(c);
					foreach (var o in coroutines.ToArray()) if (o.wait == (object)c) Advance(o);
					return;
				}
				var y = top.Current;
				if (y is IEnumerator e2) { c.stack.Push(e2); continue; }
				c.wait = y;
				c.waitFrame = Time.frameCount;
				c.waitTick = tick;
				if (y is WaitForSeconds w) c.waitUntil = Time.time + w.seconds;
				return;
			}
		}

		static void Resume(Type phase)
		{
			tick++;
			foreach (var c in coroutines.ToArray())
			{
				if (c.done) continue;
				if (c.owner.destroyed || !c.owner.go.activeInHierarchy) { Stop(c); continue; }
				object w = c.wait;
				bool ready;
				if (phase != null) ready = w != null && w.GetType() == phase && c.waitTick < tick;
				else if (w is WaitForEndOfFrame || w is WaitForFixedUpdate || c.waitFrame >= Time.frameCount) ready = false;
				else if (w is WaitForSeconds) ready = Time.time >= c.waitUntil;
				else if (w is Coroutine co) ready = co.done;
				else if (w is AsyncOperation op) ready = op.isDone;
				else ready = true;
				if (ready) Advance(c);
			}
		}

		static void RunInvokes()
		{
			foreach (var inv in invokes.ToArray())
			{
				if (inv.owner.destroyed) { invokes.Remove(inv); continue; }
				if (Time.time < inv.due || !invokes.Remove(inv)) continue;
				Send(inv.owner, inv.method);
			}
		}
	}
}
