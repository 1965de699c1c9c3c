// Stand-in for UnityEngine.Material and UnityEngine.Shader: property and keyword stores, nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();
		static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

		public bool isSupported => true;

		// Every name gives a shader: the shaders' sources are not here, so none is missing.
		public static Shader Find(string name)
		{
			if (!shaders.TryGetValue(name, out Shader s) || s == null)
				shaders[name] = s = new Shader { name = name };
			return s;
		}
		public static int PropertyToID(string name)
		{
			lock (ids)
			{
				if (!ids.TryGetValue(name, out int id))
					ids[name] = id = ids.Count + 1;
				return id;
			}
		}
		// Nothing reads global shader state back, and nothing draws with it.
		public static void EnableKeyword(string keyword) { }
		public static void DisableKeyword(string keyword) { }
		public static void SetGlobalFloat(string name, float value) { }
		public static void SetGlobalInt(string name, int value) { }
		public static void SetGlobalColor(string name, Color value) { }
		public static void SetGlobalVector(string name, Vector4 value) { }
		public static void SetGlobalTexture(string name, Texture value) { }
	}

	public class Material : Object
	{
		// Replaced, not changed, on each write, so a copy made by Instantiate stays apart.
		Dictionary<int, object> props = new Dictionary<int, object>();
		public Shader shader;
		public int renderQueue = 2000;
		public Vector2 mainTextureOffset;

		public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }

		// The copy that Renderer.material makes of a shared material.
		internal Material Instance()
		{
			return new Material(shader) { name = name + " (Instance)", renderQueue = renderQueue, mainTextureOffset = mainTextureOffset, props = props };
		}

		public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
		public Texture mainTexture { get => Get<Texture>("_MainTex"); set => Set("_MainTex", value); }
		public bool HasProperty(string name) => props.ContainsKey(Shader.PropertyToID(name));
		// No shader variants exist here, and nothing reads keywords back.
		public void EnableKeyword(string keyword) { }
		public void DisableKeyword(string keyword) { }
		T Get<T>(string name) => props.TryGetValue(Shader.PropertyToID(name), out object v) && v is T t ? t : default;
		void Set(string name, object value) { props = new Dictionary<int, object>(props) { [Shader.PropertyToID(name)] = value }; }
		public Color GetColor(string name) => Get<Color>(name);
		public float GetFloat(string name) => Get<float>(name);
		public void SetColor(string name, Color value) { Set(name, value); }
		public void SetFloat(string name, float value) { Set(name, value); }
		public void SetInt(string name, int value) { Set(name, (float)value); }
		public void SetVector(string name, Vector4 value) { Set(name, value); }
		public void SetMatrix(string name, Matrix4x4 value) { Set(name, value); }
		public void SetTexture(string name, Texture value) { Set(name, value); }
	}
}
