// Stand-in for UnityEngine.Resources and AssetBundle: text assets read from files (Host.resourcesFolder, or a bundle's file or folder); any other asset kind is a blank placeholder of the asked type ("missing art").
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public sealed class Resources
	{
		static readonly string[] textExtensions = { ".txt", ".bytes", ".json", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt" };

		public static Object Load(string path) => Load(path, typeof(Object));
		public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
		public static Object Load(string path, Type systemTypeInstance) => LoadFrom(Host.resourcesFolder, path, systemTypeInstance);

		public static AsyncOperation UnloadUnusedAssets()
		{
			GC.Collect();
			var op = new AsyncOperation();
			// The returned operation is already complete here, while Unity's UnloadUnusedAssets
			// finishes its work later.
			op.Complete();
			return op;
		}

		internal static Object LoadFrom(string folder, string path, Type type)
		{
			if (string.IsNullOrEmpty(path))
				return null;
			string file = textExtensions.Select(e => Path.Combine(folder, path + e)).FirstOrDefault(File.Exists);
			if (type.IsAssignableFrom(typeof(TextAsset)) && file != null)
				return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
			string prefab = Path.Combine(folder, path + ".prefab");
			if ((type == typeof(Object) || type == typeof(GameObject)) && File.Exists(prefab))
				return Prefab(System.Text.Json.JsonDocument.Parse(File.ReadAllText(prefab)).RootElement, null);
			string asset = Path.Combine(folder, path + ".asset");
			if (File.Exists(asset))
			{
				var o = Build(System.Text.Json.JsonDocument.Parse(File.ReadAllText(asset)).RootElement, null);
				return type.IsInstanceOfType(o) ? (Object)o : null;
			}
			// A path with no matching file gives a blank placeholder of the asked type in this
			// stub, where Unity's Resources.Load returns null; only a request for exactly
			// TextAsset still gets null.
			return type == typeof(TextAsset) ? null : Placeholder(Path.GetFileName(path), type);
		}

		// A prefab file is the view's hierarchy as JSON: {"name", "components": [type names], "children": [...]};
		// a component may also be {"type": name, field: value...}, an asset field given by the asset's name.
		// Like any asset it stays out of the scene until instantiated.
		static GameObject Prefab(System.Text.Json.JsonElement e, Transform parent)
		{
			var go = new GameObject(e.GetProperty("name").GetString());
			Host.objects.Remove(go);
			go.transform.SetParent(parent, false);
			if (e.TryGetProperty("components", out var comps))
				foreach (var c in comps.EnumerateArray())
				{
					bool fields = c.ValueKind == System.Text.Json.JsonValueKind.Object;
					string tn = fields ? c.GetProperty("type").GetString() : c.GetString();
					Type t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(tn)).First(x => x != null);
					Component comp = go.Attach(t);
					if (comp is MonoBehaviour mb)
						Host.behaviours.Remove(mb);
					if (fields)
						Build(c, comp);
				}
			if (e.TryGetProperty("children", out var children))
				foreach (var c in children.EnumerateArray())
					Prefab(c, go.transform);
			return go;
		}

		// An asset file (.asset) is {"type": name, field: value...} in the same form: a field's value may be
		// an asset's name, or an object of that form built in place (a sub-asset), or a list of either.
		static object Build(System.Text.Json.JsonElement e, object o)
		{
			Type t = o?.GetType() ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(e.GetProperty("type").GetString())).First(x => x != null);
			o ??= Activator.CreateInstance(t, true);
			foreach (var p in e.EnumerateObject().Where(p => p.Name != "type"))
			{
				System.Reflection.FieldInfo f = null;
				for (Type x = t; f == null; x = x.BaseType)
					f = x.GetField(p.Name, System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
				f.SetValue(o, Value(p.Value, f.FieldType));
			}
			return o;
		}

		static object Value(System.Text.Json.JsonElement v, Type ft)
		{
			if (v.ValueKind == System.Text.Json.JsonValueKind.Object && v.TryGetProperty("type", out _))
				return Build(v, null);
			if (v.ValueKind == System.Text.Json.JsonValueKind.Array && ft.IsGenericType && typeof(System.Collections.IList).IsAssignableFrom(ft))
			{
				var list = (System.Collections.IList)Activator.CreateInstance(ft);
				foreach (var x in v.EnumerateArray())
					list.Add(Value(x, ft.GetGenericArguments()[0]));
				return list;
			}
			return typeof(Object).IsAssignableFrom(ft) ? Load(v.GetString(), ft)
				: ft.IsEnum ? Enum.Parse(ft, v.GetString()) : System.Text.Json.JsonSerializer.Deserialize(v.GetRawText(), ft);
		}

		internal static Object Placeholder(string name, Type type)
		{
			if (type.IsAbstract && type != typeof(Object))
				return null;
			if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				var go = new GameObject(name);
				Host.objects.Remove(go);
				if (type == typeof(Object) || type == typeof(GameObject))
					return go;
				var c = go.GetComponent(type) ?? go.Attach(type);
				if (c is MonoBehaviour mb)
					Host.behaviours.Remove(mb);
				return c;
			}
			var ctor = type.GetConstructors(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
				.OrderBy(c => c.GetParameters().Length).FirstOrDefault();
			if (ctor == null)
				return null;
			var o = (Object)ctor.Invoke(ctor.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray());
			o.name = name;
			return o;
		}
	}

	public class AssetBundle : Object
	{
		string path;

		public static AssetBundle LoadFromFile(string path) => File.Exists(path) || Directory.Exists(path) ? new AssetBundle { path = path, name = Path.GetFileName(path) } : null;

		public T LoadAsset<T>(string name) where T : Object => (T)LoadAsset(name, typeof(T));

		public Object LoadAsset(string name, Type type)
		{
			if (path == null)
				return null;
			if (Directory.Exists(path))
				return Resources.LoadFrom(path, name, type);
			// Any asset name asked of a single bundle file gives that whole file's bytes as a
			// TextAsset, whereas Unity looks the named asset up inside the bundle.
			if (type.IsAssignableFrom(typeof(TextAsset)))
				return new TextAsset(File.ReadAllBytes(path)) { name = name };
			return Resources.Placeholder(name, type);
		}

		/// <summary>
		/// The argument is ignored, so objects already loaded stay, while Unity destroys them when
		/// it is true.
		/// </summary>
		public void Unload(bool unloadAllLoadedObjects)
		{
			path = null;
			Host.DestroyNow(this);
		}
	}
}
