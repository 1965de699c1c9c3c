/*
 * Exposes device and app queries to Lua through SLua, mostly by wrapping Unity's SystemInfo,
 * Application and Screen APIs for device identity, memory size, network reachability and
 * resolution. Battery, Wi-Fi, per-process memory, simulator and manifest queries return constant
 * values in this code. The phone grade is computed on the first call and then kept in a static
 * field.
 */
using UnityEngine;
using System;
using SLua;

/// <summary>
/// SLua's CustomLuaClass attribute marks this class for binding generation, so Lua scripts can call
/// its public static methods.
/// </summary>
[CustomLuaClass]
public class AndroidUtil
{
    static bool checkSimulator;
    static bool checkSimulatorResult;

    public static void ToastText(System.Object str)
    {
    }

    public static int GetBatteryLevel()
    {
        return -1;
    }

    public static bool GetIsSimulator()
    {
        return false;
    }

    public static int GetWifiLevel()
    {
        return -1;
    }

    public static long GetAvailableMemory()
    {
        return 0;
    }

    public static long GetCurProgressUsedMemory()
    {
        return 0;
    }

    public static long GetTotalMemory()
    {
        return 0;
    }

    public static void SetBrightness(float Brightness)
    {
    }

    /// <summary>
    /// frameRate is passed to Unity as the preferred refresh rate argument of Screen.SetResolution.
    /// </summary>
    public static void SetResolution(int scaleWidth, int scaleHeight, bool fullScene, int frameRate)
    {
        Screen.SetResolution(scaleWidth, scaleHeight, fullScene, frameRate);
    }

    #region 获取app信息
    public static int GetVersionCode()
    {
        return 0;
    }

    public static int GetAndroidVersion()
    {
        return 0;
    }

    public static bool GetUsesCleartextTraffic(int version)
    {
        return false;
    }

    public static string GetManifestMeta(string key)
    {
        return string.Empty;
    }
    #endregion

    #region 获取设备信息
    /// <summary>
    /// 获取设备唯一id
    /// </summary>
    public static string GetDeviceUID()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }

    public static string GetDeviceModel()
    {
        return SystemInfo.deviceModel;
    }

    public static string GetDeviceName()
    {
        return SystemInfo.deviceName;
    }

    public static DeviceType GetDeviceType()
    {
        return SystemInfo.deviceType;
    }

    public static string GetOperatingSystem()
    {
        return SystemInfo.operatingSystem;
    }

    /// <summary>
    /// SystemInfo.systemMemorySize is in megabytes, so it is scaled to bytes here.
    /// </summary>
    public static long GetSystemMemorySize()
    {
        // The cast to long comes before the multiplications to avoid int overflow; for example,
        // 4096 MB becomes 4,294,967,296 bytes, which is larger than int.MaxValue.
        return (long)SystemInfo.systemMemorySize * 1024 * 1024;
    }

    public static NetworkReachability GetNetworkReachability()
    {
        return Application.internetReachability;
    }

    /// <summary>
    /// 获取当前机器型号
    /// </summary>
    public enum PhoneGrade
    {
        None,
        Top, //高端机
        Center, //中端机
        Low, //低端机
    }

    /// <summary>
    /// Holds the cached grade, where None means it has not been computed yet.
    /// </summary>
    static PhoneGrade mPhoneGrade = PhoneGrade.None;
    //获取机型
    public static PhoneGrade GetPhoneGrade()
    {
        // After the first call, the cached grade is returned without logging again.
        if (mPhoneGrade != PhoneGrade.None)
        {
            return mPhoneGrade;
        }

        // The first call always sets Top, so the switch logs the high-end label once.
        mPhoneGrade = PhoneGrade.Top;
        switch(mPhoneGrade)
        {
            case PhoneGrade.Top:
                Debug.Log("高端机");
                break;
            case PhoneGrade.Center:
                Debug.Log("中端机");
                break;
            case PhoneGrade.Low:
                Debug.Log("低端机");
                break;
        }
        return mPhoneGrade;
    }
    #endregion
}
