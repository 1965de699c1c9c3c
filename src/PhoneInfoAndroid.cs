/*
 * Answers device queries on Android, taking model, OS and reachability from AndroidUtil, memory
 * and Wi-Fi level from SDKInfo, and the device ID from the base class's hardware hash with its
 * stored random ID as fallback.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Net;
using SLua;

[SLua.CustomLuaClass]
public class PhoneInfoAndroid : PhoneInfo
{

    public override string GetDeviceID()
    {
        string str = GetDeviceUID();
        // Falls back to the generated, locally stored ID only when the hashed one is null or
        // empty.
        if (UtilString.IsNullOrEmpty(str))
        {
            str = GenDeviceID();
        }
        return str;
    }

    public override string GetModel()
    {
        return AndroidUtil.GetDeviceModel();
    }

    public override string GetNetworkCode()
    {
        return "";
   
    }


    public override string GetNetworkType()
    {
        string temp = "";
        // Local-area reachability is reported as WIFI and any carrier data link as 4G; no
        // reachability gives an empty string.
        if (AndroidUtil.GetNetworkReachability() == NetworkReachability.ReachableViaLocalAreaNetwork)
        {
            temp = "WIFI";
        }
        else if (AndroidUtil.GetNetworkReachability() == NetworkReachability.ReachableViaCarrierDataNetwork)
        {
            temp = "4G";
        }
        return temp;
    }

    public override int GetWifiLevel()
    {
        return SDKInfo.WifiLevel;
    }

    public override string GetResolution()
    {
        // Formatted as width*height in pixels, for example 1920*1080.
        return Screen.width.ToString() + "*" + Screen.height.ToString();
    }

    /// <summary>
    /// 获得Android的操作系统
    /// </summary>
    public override string GetOS()
    {
        return AndroidUtil.GetOperatingSystem();
    }

    /// <summary>
    /// 获取总运行内存
    /// </summary>
    public override string GetTotalMemory()
    {
        return SDKInfo.TotalMemory.ToString();
    }
    /// <summary>
    /// 获取可用内存 
    /// </summary>
    public override string GetAvailMemory()
    {
        return SDKInfo.AvailMemory.ToString();
    }



    /// <summary>
    /// 获取服务商名称
    /// </summary>
    public override string GetProvidersName()
    {
        string imsi = GetNetworkCode();
        string ProvidersName = imsi;
        // Codes found in the table are replaced by a carrier name; any other code is returned
        // unchanged.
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
        // Keeps the last IPv4 address in the host's list, so with several the result depends on
        // list order; with none it returns empty. A failed host lookup throws out of this method.
        foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
        {
            if (ip.AddressFamily.ToString() == "InterNetwork")
            {
                tempip = ip.ToString();
            }
        }
        return tempip;
    }

    
    public override string GetUuid()
    {
        // A null IMEI becomes an empty string, so callers never get null.
        return ServerConfig.IMEI ?? "";
    }
}
