// Stand-in for UnityEngine.Object (+HideFlags, ScriptableObject, TextAsset): identity, Unity's null semantics for destroyed objects, Destroy, Instantiate, Find.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	[Flags]
	public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

	public class Object
	{
		static int lastId;
		internal int id = --lastId;
		internal bool destroyed;
		string nm;
		public string name
		{
			get { return this is Component c && c.go != null ? c.go.name : nm ?? ""; }
			set { if (this is Component c && c.go != null) c.go.name = value; else nm = value; }
		}
		public HideFlags hideFlags { get; set; }
		public int GetInstanceID() { return id; }

		static bool Dead(Object o) { return (object)o == null || o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool an = Dead(a), bn = Dead(b);
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !Dead(o); }
		public override bool Equals(object o) { return o is Object u ? this == u : o == null && destroyed; }
		public override int GetHashCode() { return id; }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { if (!Dead(obj)) Host.destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }
		public static void DestroyImmediate(Object obj) { Host.DestroyNow(obj); }
		/// <summary>
		/// The allowDestroyingAssets flag is ignored in this stub and the object is always
		/// destroyed at once, whereas Unity refuses to destroy an asset unless that flag is true.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { Host.DestroyNow(obj); }
		/// <summary>
		/// This stub marks the whole root of a child object to be kept, whereas Unity works only on
		/// root GameObjects (or components on them) and only warns for a child.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go) go.transform.root.gameObject.keep = true;
		}

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static Object FindObjectOfType(Type type) { var a = FindObjectsOfType(type); return a.Length > 0 ? a[0] : null; }
		public static T[] FindObjectsOfType<T>() where T : Object { return FindObjectsOfType<T>(false); }
		public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object { return Array.ConvertAll(FindObjectsOfType(typeof(T), includeInactive), o => (T)o); }
		public static Object[] FindObjectsOfType(Type type) { return FindObjectsOfType(type, false); }
		static Object[] FindObjectsOfType(Type type, bool includeInactive)
		{
			var r = new List<Object>();
			foreach (var go in Host.objects.ToArray())
			{
				if (!includeInactive && !go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) r.Add(go);
				foreach (var c in go.comps) if (type.IsInstanceOfType(c)) r.Add(c);
			}
			return r.ToArray();
		}

		public static Object Instantiate(Object original) { return Clone(original, null, false); }
		public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original, null, false); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var r = Clone(original, null, true);
			Transform t = r is GameObject g ? g.transform : (r as Component)?.transform;
			if (t != null) { t.position = position; t.rotation = rotation; }
			return (T)r;
		}

		static Object Clone(Object original, Transform parent, bool worldStays)
		{
			if (Dead(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = original as GameObject ?? (original as Component)?.gameObject;
			if (src == null)
			{
				// A plain object is copied with MemberwiseClone, so every field is copied
				// shallowly, serialized or not; Unity copies only what it serializes for such
				// objects.
				var copy = (Object)original.MemberwiseClone();
				copy.id = --lastId;
				copy.name = original.name + "(Clone)";
				return copy;
			}
			var map = new Dictionary<Object, Object>();
			GameObject dst = CopyTree(src, map);
			dst.name = src.name + "(Clone)";
			foreach (var kv in map)
				if (kv.Key is Component c && !(c is Transform)) CopyFields(c, (Component)kv.Value, map);
			dst.transform.SetParent(parent, worldStays);
			if (dst.activeInHierarchy) Host.Activate(dst, true);
			return map[original];
		}

		static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
		{
			var dst = new GameObject(src.name, src.transform.GetType());
			dst.tag = src.tag;
			dst.layer = src.layer;
			dst.hideFlags = src.hideFlags;
			dst.activeSelfField = src.activeSelfField;
			map[src] = dst;
			Transform st = src.transform, dt = dst.transform;
			map[st] = dt;
			dt.localPosition = st.localPosition;
			dt.localRotation = st.localRotation;
			dt.localScale = st.localScale;
			foreach (var c in src.comps)
				if (!(c is Transform)) map[c] = dst.Attach(c.GetType());
			foreach (Transform ch in st)
			{
				var cg = CopyTree(ch.gameObject, map);
				cg.activeSelfField = ch.gameObject.activeSelfField;
				cg.transform.SetParent(dt, false);
			}
			return dst;
		}

		// The engine's own components copy all they hold; a script copies the fields Unity serializes (public ones not
		// [NonSerialized], and [SerializeField] ones, of kinds it can serialize), and its other fields keep what its own
		// constructor gave.
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			if (from is Behaviour b) ((Behaviour)to).en = b.en;
			for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly && (t.Assembly == typeof(Object).Assembly || Serialized(f)))
						f.SetValue(to, Remap(f.GetValue(from), map));
		}

		static bool Serialized(FieldInfo f)
		{
			return !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField))) && Serializable(f.FieldType, false);
		}

		// Plain values, strings, enums, engine types and objects, the code's own [Serializable] types that are no dictionary
		// or delegate (not .NET's collections), and one-level arrays and lists of those.
		static bool Serializable(Type t, bool inList)
		{
			Type e = t.IsArray && t.GetArrayRank() == 1 ? t.GetElementType()
				: t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;
			if (e != null)
				return !inList && Serializable(e, true);
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || t.Assembly == typeof(Object).Assembly || typeof(Object).IsAssignableFrom(t)
				|| t.IsSerializable && !t.IsArray && !(t.Namespace ?? "").StartsWith("System")
					&& !typeof(IDictionary).IsAssignableFrom(t) && !typeof(Delegate).IsAssignableFrom(t);
		}

		static object Remap(object v, Dictionary<Object, Object> map)
		{
			if (v is Object o) return map.TryGetValue(o, out var m) ? m : v;
			if (v is Array a && !a.GetType().GetElementType().IsPrimitive)
			{
				var c = (Array)a.Clone();
				for (int i = 0; i < c.Length; i++) c.SetValue(Remap(c.GetValue(i), map), i);
				return c;
			}
			if (v is IList l && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
			{
				var c = (IList)Activator.CreateInstance(v.GetType());
				foreach (var e in l) c.Add(Remap(e, map));
				return c;
			}
			return v is Array p ? p.Clone() : v;
		}
	}

	public class ScriptableObject : Object { }

	public class TextAsset : Object
	{
		byte[] data;
		internal TextAsset(byte[] bytes) { data = bytes; }
		public string text
		{
			get
			{
				int bom = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
				return System.Text.Encoding.UTF8.GetString(data, bom, data.Length - bom);
			}
		}
		public byte[] bytes { get { return data; } }
		public override string ToString() { return text; }
	}
}
