// Stand-in for UnityEngine.GameObject (+PrimitiveType, SendMessageOptions, LayerMask): components, activation, tags, layers, Find, messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane, Quad }
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public sealed class GameObject : Object
	{
		internal List<Component> comps = new List<Component>();
		internal bool activeSelfField = true, keep;
		Transform tr;
		/// <summary>
		/// Any string is accepted and no CompareTag exists here; Unity throws when a tag not
		/// defined in the project is set.
		/// </summary>
		public string tag = "Untagged";
		public int layer;

		public GameObject(string name) : this(name, Type.EmptyTypes) { }
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			Type tt = Array.Find(components, t => typeof(Transform).IsAssignableFrom(t)) ?? typeof(Transform);
			tr = (Transform)Attach(tt);
			Host.objects.Add(this);
			foreach (var t in components) if (t != tt) AddComponent(t);
		}

		public Transform transform { get { return tr; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelfField; } }
		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = tr; t != null; t = t.parent) if (!t.gameObject.activeSelfField) return false;
				return !destroyed;
			}
		}

		public void SetActive(bool value)
		{
			if (activeSelfField == value) return;
			var was = Host.ActiveStates(this);
			activeSelfField = value;
			Host.ApplyActiveStates(was);
		}
		public void SetActiveRecursively(bool state)
		{
			var was = Host.ActiveStates(this);
			foreach (var kv in was) kv.Key.activeSelfField = state;
			Host.ApplyActiveStates(was);
		}

		internal Component Attach(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.go = this;
			comps.Add(c);
			if (c is MonoBehaviour mb) Host.behaviours.Add(mb);
			return c;
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type componentType)
		{
			if (destroyed) throw new InvalidOperationException("AddComponent on a destroyed GameObject");
			if (componentType.IsAbstract || !typeof(Component).IsAssignableFrom(componentType)) { Debug.LogError("AddComponent asking for invalid type " + componentType); return null; }
			if (typeof(Transform).IsAssignableFrom(componentType))
			{
				if (componentType.IsInstanceOfType(tr)) return tr;
				var old = tr;
				comps.Remove(old);
				tr = (Transform)Attach(componentType);
				comps.Remove(tr);
				comps.Insert(0, tr);
				tr.TakeOver(old);
				old.destroyed = true;
				return tr;
			}
			foreach (RequireComponent rc in componentType.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (var t in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
					if (t != null && GetComponent(t) == null) AddComponent(t);
			var c = Attach(componentType);
			if (c is MonoBehaviour mb && activeInHierarchy) Host.Wake(mb);
			return c;
		}

		public Component GetComponent(Type type)
		{
			foreach (var c in comps) if (type.IsInstanceOfType(c) && !c.destroyed) return c;
			return null;
		}
		public T GetComponent<T>() { return GetComponent(typeof(T)) is T t ? t : default(T); }
		public Component GetComponent(string type) { return comps.Find(c => !c.destroyed && (c.GetType().Name == type || c.GetType().FullName == type)); }
		public bool TryGetComponent<T>(out T component) { component = GetComponent<T>(); return component != null; }
		public T[] GetComponents<T>() { var l = new List<T>(); Collect(this, typeof(T), true, false, l); return l.ToArray(); }
		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive)
		{
			var l = new List<T>();
			Collect(this, typeof(T), includeInactive, true, l);
			return l.Count > 0 ? l[0] : default(T);
		}
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { var l = new List<T>(); Collect(this, typeof(T), includeInactive, true, l); return l.ToArray(); }
		public T GetComponentInParent<T>()
		{
			for (Transform t = tr; t != null; t = t.parent)
				if (t.gameObject.activeInHierarchy && t.gameObject.GetComponent(typeof(T)) is T c) return c;
			return default(T);
		}
		static void Collect<T>(GameObject go, Type type, bool inactive, bool deep, List<T> into)
		{
			if (!inactive && !go.activeInHierarchy) return;
			foreach (var c in go.comps) if (type.IsInstanceOfType(c) && !c.destroyed) into.Add((T)(object)c);
			if (deep) foreach (var ch in go.tr.children) Collect(ch.gameObject, type, inactive, true, into);
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool got = false;
			foreach (var c in comps.ToArray())
				if (c is MonoBehaviour mb && !mb.destroyed) got |= Host.Send(mb, methodName, value, true);
			if (!got && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
		public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			var l = new List<MonoBehaviour>();
			Collect(this, typeof(MonoBehaviour), false, true, l);
			bool got = false;
			foreach (var mb in l) if (!mb.destroyed) got |= Host.Send(mb, methodName, parameter, true);
			if (!got && options == SendMessageOptions.RequireReceiver) Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			bool rooted = name[0] == '/';
			string path = rooted ? name.Substring(1) : name;
			int s = path.IndexOf('/');
			string first = s < 0 ? path : path.Substring(0, s);
			foreach (var go in Host.objects)
			{
				if (go.name != first || !go.activeInHierarchy || (rooted && go.tr.parent != null)) continue;
				if (s < 0) return go;
				var t = go.tr.Find(path.Substring(s + 1));
				if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
			}
			return null;
		}

		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			var go = new GameObject(type.ToString());
			// Cylinder gets a capsule collider and Plane and Quad a mesh collider, as in Unity;
			// unlike Unity, no mesh is made, and a component whose type this assembly lacks is
			// silently left out.
			string col = type == PrimitiveType.Capsule ? "CapsuleCollider" : type == PrimitiveType.Sphere ? "SphereCollider" : type == PrimitiveType.Cylinder ? "CapsuleCollider" : type == PrimitiveType.Cube ? "BoxCollider" : "MeshCollider";
			foreach (var n in new[] { "MeshFilter", "MeshRenderer", col })
			{
				var t = typeof(GameObject).Assembly.GetType("UnityEngine." + n);
				if (t != null) go.AddComponent(t);
			}
			return go;
		}
	}

	public struct LayerMask
	{
		static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };
		int mask;
		public int value { get { return mask; } set { mask = value; } }
		public static implicit operator int(LayerMask m) { return m.mask; }
		public static implicit operator LayerMask(int i) { return new LayerMask { mask = i }; }
		public static string LayerToName(int layer) { return layer >= 0 && layer < names.Count ? names[layer] : ""; }
		/// <summary>
		/// Unlike Unity, which gives -1 for a layer not set up in the project, an unknown name is
		/// added as the next layer until 32 names exist, so GetMask adds names too; for example,
		/// NameToLayer("Enemy") on the starting list of eight gives 8.
		/// </summary>
		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) return -1;
			int i = names.IndexOf(layerName);
			if (i >= 0) return i;
			if (names.Count >= 32) return -1;
			names.Add(layerName);
			return names.Count - 1;
		}
		public static int GetMask(params string[] layerNames)
		{
			int m = 0;
			foreach (var n in layerNames) { int l = NameToLayer(n); if (l >= 0) m |= 1 << l; }
			return m;
		}
	}
}
