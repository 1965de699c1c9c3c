// Stand-in for the vendor's login and payment SDK: the platform is without_sdk, every call is logged and answered "no SDK here", and Pay answers unpaid (it never reports a payment).
using UnityEngine;

namespace SDK
{
	public static class NoSdk
	{
		public const string Answer = "no SDK here";
		internal static string Log(string call) { Debug.LogWarning("SDK stand-in: " + call + ": " + Answer); return Answer; }
	}
}

public enum SDKPlatformType { without_sdk = 5 }

public static class SDKPlatform
{
	public static SDKPlatformType CUR_PLATFORM = SDKPlatformType.without_sdk;
	public static string ChannelID = "0";
	public static void Init() { SDK.NoSdk.Log("SDKPlatform.Init"); }
}

public static class SDKInterface
{
	public static void Init() { SDK.NoSdk.Log("Init"); }
	public static void Login(object param) { SDK.NoSdk.Log("Login"); }
	public static void LoginOut() { SDK.NoSdk.Log("LoginOut"); }
	public static string CreateRole(object roleData) { return SDK.NoSdk.Log("CreateRole"); }
	public static string UpdatePlayerInfo(object roleData) { return SDK.NoSdk.Log("UpdatePlayerInfo"); }
	public static string UpdateLevel(object roleData) { return SDK.NoSdk.Log("UpdateLevel"); }
	public static string Pay(object payParams) { SDK.NoSdk.Log("Pay"); return "unpaid: " + SDK.NoSdk.Answer; }
	public static void OpenShare() { SDK.NoSdk.Log("OpenShare"); }
	public static void ShowCenter() { SDK.NoSdk.Log("ShowCenter"); }
	public static void callbackMethod(string funName, string param) { SDK.NoSdk.Log("callbackMethod(" + funName + ", " + param + ")"); }
}

public static class SDKInfo
{
	public static int WifiLevel { get { return 0; } }
	public static long TotalMemory { get { return System.GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 20; } }
	public static long AvailMemory
	{
		get { var i = System.GC.GetGCMemoryInfo(); return System.Math.Max(0L, i.TotalAvailableMemoryBytes - i.MemoryLoadBytes) >> 20; }
	}
}
