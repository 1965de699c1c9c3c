/*
 * Serves the Windows player and editor with fixed readings: empty strings, a Wi-Fi level of 1, and
 * the hardware-hashed device ID. The IP address and carrier name are the only answers not logged
 * directly. The carrier lookup still produces a log line through the network code call it makes.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Net;
using SLua;

/// <summary>
/// Windows readings: fixed placeholder values, each logged before it is returned.
/// </summary>
[SLua.CustomLuaClass]
public class PhoneInfoWindows : PhoneInfo
{
    public override string GetDeviceID()
    {
		// Hashed hardware ID first, the stored random one when that is null or empty.
		string str = GetDeviceUID();
        if(UtilString.IsNullOrEmpty(str))
        {
            str = GenDeviceID();
        }
        // Logs the final ID after any fallback, so the log shows exactly what callers receive.
        Debug.LogWarning("PhoneInfoWindows.GetDeviceID() -------- " + str);
        return str;
    }

    public override string GetModel()
    {
        string content = "";
        Debug.LogWarning("PhoneInfoWindows.GetModel() -------- " + content);
        return content;
    }

    public override string GetNetworkCode()
    {
        string code = "";
        Debug.LogWarning("PhoneInfoWindows.GetNetworkCode() -------- " + code);
        return code;
    }

     public override string GetNetworkType()
     {
        string content = "";
        Debug.LogWarning("PhoneInfoWindows.GetNetworkType() -------- " + content);
        return content;
     }

     public override int GetWifiLevel()
     {
        // Constant level 1, matching the default reader.
        int level = 1;
        Debug.LogWarning("PhoneInfoWindows.GetWifiLevel() -------- " + level.ToString());
        return level;
     }

    public override string GetResolution()
    {
        string content = "";
        Debug.LogWarning("PhoneInfoWindows.GetResolution() -------- " + content);
        return content;
    }

    /// <summary>
    /// 获得操作系统
    /// </summary>
    public override string GetOS()
    {
        string content = "";
        Debug.LogWarning("PhoneInfoWindows.GetOS() -------- " + content);
        return content;
    }

    /// <summary>
    /// 获取总运行内存
    /// </summary>
    public override string GetTotalMemory()
    {
        string content = "";
        Debug.LogWarning("PhoneInfoWindows.GetTotalMemory() -------- " + content);
        return content;
    }
    /// <summary>
    /// 获取可用内存 
    /// </summary>
    public override string GetAvailMemory()
    {
        string content = "";
        Debug.LogWarning("PhoneInfoWindows.GetAvailMemory() -------- " + content);
        return content;
    }
       /// <summary>
    /// 获取服务商名称
    /// </summary>
    public override string GetProvidersName()
    {
        // Calling GetNetworkCode here also emits its warning line on every carrier lookup.
        string imsi = GetNetworkCode();
        string ProvidersName = imsi;
        // Matching codes become carrier names; others are returned unchanged.
        switch (imsi)
        {
            case "46000": ProvidersName = "中国移动"; break;
            case "46001": ProvidersName = "中国联通"; break;
            case "46002": ProvidersName = "中国移动"; break;
            case "46003": ProvidersName = "中国电信"; break;
            case "46005": ProvidersName = "中国移动"; break;
            case "46006": ProvidersName = "中国联通"; break;
            case "46007": ProvidersName = "中国移动"; break;
            case "46020": ProvidersName = "中国铁通"; break;
        }
        return ProvidersName;
    }

    /// <summary>
    /// 获取IP地址
    /// </summary>
    public override string GetAddressIP()
    {
        string tempip = string.Empty;
        // The last IPv4 address of the local host wins; empty when there is none, and a failed
        // lookup throws.
        foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
        {
            if (ip.AddressFamily.ToString() == "InterNetwork")
            {
                tempip = ip.ToString();
            }
        }
        return tempip;
    }

    /// <summary>
    /// 获取IMSI
    /// </summary>
    public override string GetUuid()
    {
        // Empty IMSI placeholder, logged like the other fixed answers.
        string content = "";
        Debug.LogWarning("PhoneInfoWindows.GetUuid() -------- " + content);
        return content;
    }
}
