// Stand-in for UnityEngine.SceneManagement (SceneManager, Scene, LoadSceneMode, UnloadSceneOptions): the loaded scenes' names; scenes have no content, a single load clears the scene objects, loads finish on the next frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	[Flags]
	public enum UnloadSceneOptions { None = 0, UnloadAllEmbeddedSceneObjects = 1 }

	public struct Scene
	{
		internal int handle;

		public string name => SceneManager.NameOf(handle);
		public bool IsValid() => name != null;

		public GameObject[] GetRootGameObjects()
		{
			if (!IsValid())
				throw new ArgumentException("The scene is invalid.");
			// Scenes other than the active one report no roots in this stub, unlike Unity, where
			// each loaded scene returns its own.
			if (this != SceneManager.GetActiveScene())
				return new GameObject[0];
			return Host.objects.Where(g => !g.destroyed && !g.keep && g.transform.parent == null).ToArray();
		}

		public static bool operator ==(Scene a, Scene b) => a.handle == b.handle;
		public static bool operator !=(Scene a, Scene b) => a.handle != b.handle;
		public override bool Equals(object other) => other is Scene s && s == this;
		public override int GetHashCode() => handle;
	}

	public class SceneManager
	{
		static readonly List<KeyValuePair<int, string>> scenes = new List<KeyValuePair<int, string>>();
		static int lastHandle;
		static Scene active = Reset();

		public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

		internal static Scene Reset()
		{
			scenes.Clear();
			sceneLoaded = null;
			return active = Add("Boot");
		}

		internal static string NameOf(int handle) => scenes.Find(kv => kv.Key == handle).Value;

		static Scene Add(string name)
		{
			scenes.Add(new KeyValuePair<int, string>(++lastHandle, name));
			return new Scene { handle = lastHandle };
		}

		public static Scene GetActiveScene() => active;
		public static Scene GetSceneByName(string name) => new Scene { handle = scenes.Find(kv => kv.Value == name).Key };

		public static Scene CreateScene(string sceneName)
		{
			if (GetSceneByName(sceneName).IsValid())
				throw new ArgumentException("A scene named '" + sceneName + "' already exists.");
			return Add(sceneName);
		}

		public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
		{
			LoadSceneAsync(sceneName, mode);
		}

		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
		{
			var op = new AsyncOperation();
			Host.Post(() =>
			{
				if (mode == LoadSceneMode.Single)
				{
					Host.ClearScene();
					scenes.Clear();
				}
				// Any name is accepted and added, where Unity fails to load a scene that is not in
				// the build.
				var s = Add(sceneName);
				if (mode == LoadSceneMode.Single)
					active = s;
				sceneLoaded?.Invoke(s, mode);
				op.Complete();
			});
			return op;
		}

		public static AsyncOperation UnloadSceneAsync(string sceneName, UnloadSceneOptions options)
		{
			var s = GetSceneByName(sceneName);
			if (!s.IsValid() || scenes.Count < 2)
				return null;
			var op = new AsyncOperation();
			Host.Post(() =>
			{
				scenes.RemoveAll(kv => kv.Key == s.handle);
				if (s == active)
				{
					Host.ClearScene();
					active = new Scene { handle = scenes[0].Key };
				}
				op.Complete();
			});
			return op;
		}
	}
}
