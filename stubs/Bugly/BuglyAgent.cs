// Stand-in for Bugly's BuglyAgent and LogSeverity: the settings are kept and logged; no crash report leaves the machine.
using UnityEngine;

public enum LogSeverity { Log_Silent, Log_Verbose, Log_Debug, Log_Info, Log_Warning, Log_Error, Log_Exception }

public static class BuglyAgent
{
	public static bool debugMode, exceptionHandlerEnabled;
	public static string appId;
	public static LogSeverity autoReportLogLevel = LogSeverity.Log_Silent;

	public static void ConfigDebugMode(bool enable) { debugMode = enable; Debug.Log("BuglyAgent.ConfigDebugMode(" + enable + ")"); }
	public static void InitWithAppId(string id) { appId = id; Debug.Log("BuglyAgent.InitWithAppId(" + id + "): no crash reporting here"); }
	/// <summary>
	/// Only sets a flag here; the real agent hooks uncaught exceptions and error logs to report
	/// them.
	/// </summary>
	public static void EnableExceptionHandler() { exceptionHandlerEnabled = true; Debug.Log("BuglyAgent.EnableExceptionHandler()"); }
	public static void ConfigAutoReportLogLevel(LogSeverity level) { autoReportLogLevel = level; Debug.Log("BuglyAgent.ConfigAutoReportLogLevel(" + level + ")"); }
}
