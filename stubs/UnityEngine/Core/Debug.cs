// Stand-in for UnityEngine.Debug/ILogger/ILogHandler/LogType, Time and Profiling.Profiler: console logging raised to Application.logMessageReceived, loop time, memory figures.
using System;
using System.Diagnostics;

namespace UnityEngine
{
	public enum LogType { Error, Assert, Warning, Log, Exception }

	public interface ILogHandler
	{
		void LogFormat(LogType logType, Object context, string format, params object[] args);
		void LogException(Exception exception, Object context);
	}

	public interface ILogger : ILogHandler
	{
		bool logEnabled { get; set; }
		LogType filterLogType { get; set; }
	}

	sealed class Logger : ILogger
	{
		public bool logEnabled { get; set; } = true;
		public LogType filterLogType { get; set; } = LogType.Log;
		public void LogFormat(LogType logType, Object context, string format, params object[] args) { Write(logType, args == null || args.Length == 0 ? format : string.Format(format, args)); }
		public void LogException(Exception exception, Object context) { Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace); }
		internal void Write(LogType type, string msg, string stack = null)
		{
			if (!logEnabled || !(type == LogType.Exception || filterLogType != LogType.Exception && type <= filterLogType)) return;
			msg = msg ?? "Null";
			if (type == LogType.Log) Console.Out.WriteLine(msg);
			else Console.Error.WriteLine(type + ": " + msg + (type == LogType.Exception ? Environment.NewLine + stack : ""));
			if (Application.logHandlers != null) Application.Raise(msg, stack ?? new StackTrace(3, false).ToString(), type);
		}
	}

	public static class Debug
	{
		static readonly Logger logger = new Logger();
		public static ILogger unityLogger { get { return logger; } }
		internal static void ResetLogger() { logger.logEnabled = true; logger.filterLogType = LogType.Log; }
		static string S(object m) { return m == null ? "Null" : m.ToString(); }
		public static void Log(object message) { logger.Write(LogType.Log, S(message)); }
		/// <summary>
		/// The context object is ignored in every overload here; in Unity's editor it marks the
		/// object a message belongs to.
		/// </summary>
		public static void Log(object message, Object context) { logger.Write(LogType.Log, S(message)); }
		public static void LogWarning(object message) { logger.Write(LogType.Warning, S(message)); }
		public static void LogWarning(object message, Object context) { logger.Write(LogType.Warning, S(message)); }
		public static void LogWarningFormat(string format, params object[] args) { logger.Write(LogType.Warning, string.Format(format, args)); }
		public static void LogError(object message) { logger.Write(LogType.Error, S(message)); }
		public static void LogError(object message, Object context) { logger.Write(LogType.Error, S(message)); }
		public static void LogErrorFormat(string format, params object[] args) { logger.Write(LogType.Error, string.Format(format, args)); }
		public static void LogException(Exception exception) { logger.LogException(exception, null); }
	}

	public static class Time
	{
		static readonly Stopwatch sinceFrame = Stopwatch.StartNew();
		internal static float unscaledTime;
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float unscaledDeltaTime { get; internal set; }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float timeScale { get; set; } = 1f;
		public static int frameCount { get; internal set; }
		/// <summary>
		/// Built from the deltas passed to Host.RunFrame plus wall time since the last step;
		/// Unity's counts real time since startup.
		/// </summary>
		public static float realtimeSinceStartup { get { return unscaledTime + (float)sinceFrame.Elapsed.TotalSeconds; } }
		internal static void Step(float dt)
		{
			sinceFrame.Restart();
			unscaledDeltaTime = dt;
			unscaledTime += dt;
			// No clamp by Time.maximumDeltaTime, which Unity applies to a long frame.
			deltaTime = dt * timeScale;
			time += deltaTime;
			frameCount++;
		}
		internal static void Reset()
		{
			sinceFrame.Restart();
			unscaledTime = time = deltaTime = unscaledDeltaTime = 0;
			frameCount = 0;
			timeScale = 1f;
			fixedDeltaTime = 0.02f;
		}
	}
}

namespace UnityEngine.Profiling
{
	public static class Profiler
	{
		public static int maxUsedMemory { get; set; }
		/// <summary>
		/// Reports the managed GC heap, where Unity's figure counts memory from its native
		/// allocators.
		/// </summary>
		public static long GetTotalAllocatedMemoryLong() { return GC.GetTotalMemory(false); }
		public static long GetTotalReservedMemoryLong() { return Math.Max(GC.GetGCMemoryInfo().HeapSizeBytes, GC.GetTotalMemory(false)); }
		public static long GetTotalUnusedReservedMemoryLong() { return GetTotalReservedMemoryLong() - GC.GetTotalMemory(false); }
		/// <summary>
		/// Fixed 0 here, as is the graphics driver figure below; Unity reports real sizes.
		/// </summary>
		public static uint GetTempAllocatorSize() { return 0; }
		public static long GetAllocatedMemoryForGraphicsDriver() { return 0; }
	}
}
