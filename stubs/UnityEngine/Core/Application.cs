// Stand-in for UnityEngine.Application (+RuntimePlatform, NetworkReachability): platform, paths under the run's root folder (the data folder holding what the build ships in its Assets folder, as a player's does), log callbacks, Quit.
using System;
using System.IO;
using System.Threading;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }
	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public delegate void LowMemoryCallback();
		internal static LogCallback logHandlers;
		internal static LowMemoryCallback lowMemoryHandlers;
		internal static Func<bool> quitHandlers;
		static string data, streaming, persistent;
		[ThreadStatic] static bool raising;

		public static event LogCallback logMessageReceived { add { logHandlers += value; } remove { logHandlers -= value; } }
		public static event LowMemoryCallback lowMemory { add { lowMemoryHandlers += value; } remove { lowMemoryHandlers -= value; } }
		public static event Func<bool> wantsToQuit { add { quitHandlers += value; } remove { quitHandlers -= value; } }
		public static RuntimePlatform platform { get { return Host.platform; } }
		public static bool isEditor { get { var p = Host.platform; return p == RuntimePlatform.WindowsEditor || p == RuntimePlatform.OSXEditor || p == RuntimePlatform.LinuxEditor; } }
		/// <summary>
		/// Always true here; Unity returns false in the editor outside Play mode.
		/// </summary>
		public static bool isPlaying { get { return true; } }
		public static string dataPath { get { Root(); return data; } }
		public static string streamingAssetsPath { get { Root(); return streaming; } }
		/// <summary>
		/// All three paths sit under the folder given to SetRoot and are created and filled on
		/// first read; in a Unity player persistentDataPath is a per-user folder chosen by the
		/// platform.
		/// </summary>
		public static string persistentDataPath { get { Root(); return persistent; } }
		public static int targetFrameRate { get; set; } = -1;
		public static bool runInBackground { get; set; }
		public static string productName { get; set; } = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Name ?? "Game";
		public static NetworkReachability internetReachability
		{
			get { return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable; }
		}
		public static void Quit()
		{
			if (quitHandlers != null) foreach (Func<bool> h in quitHandlers.GetInvocationList()) if (!h()) return;
			Host.quitRequested = true;
		}
		/// <summary>
		/// Only logs the address; Unity hands it to the system to open.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }

		static void Root() { if (data == null) SetRoot(AppContext.BaseDirectory); }
		internal static void SetRoot(string root)
		{
			data = Path.Combine(root, "Assets");
			streaming = Path.Combine(root, "StreamingAssets");
			persistent = Path.Combine(root, "persistent");
			foreach (var d in new[] { data, streaming, persistent }) Directory.CreateDirectory(d);
			string shipped = Path.Combine(AppContext.BaseDirectory, "Assets");
			if (Directory.Exists(shipped) && Path.GetFullPath(shipped) != Path.GetFullPath(data))
				foreach (var f in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
				{
					string to = Path.Combine(data, Path.GetRelativePath(shipped, f));
					Directory.CreateDirectory(Path.GetDirectoryName(to));
					File.Copy(f, to, true);
				}
		}
		internal static void Raise(string condition, string stackTrace, LogType type)
		{
			if (Thread.CurrentThread != Host.mainThread) { Host.Post(() => Raise(condition, stackTrace, type)); return; }
			var h = logHandlers;
			if (h == null || raising) return;
			raising = true;
			try { h(condition, stackTrace, type); }
			catch (Exception e) { Console.Error.WriteLine("logMessageReceived handler failed: " + e); }
			finally { raising = false; }
		}
	}
}
