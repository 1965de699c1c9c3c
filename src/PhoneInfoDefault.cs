/*
 * Supplies neutral answers for platforms without a dedicated reader: empty strings for most
 * readings and a Wi-Fi level of 1. The device ID and IP address still come from the same real
 * computations the other readers use.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Net;
using SLua;

[SLua.CustomLuaClass]
public class PhoneInfoDefault : PhoneInfo
{


    public override string GetDeviceID()
    {
        // Uses the hardware hash, or the stored random ID when that comes back null or empty.
        string str = GetDeviceUID();
        if (UtilString.IsNullOrEmpty(str))
        {
            str = GenDeviceID();
        }
        return str;
    }

    public override string GetModel()
    {
        return "";
    }

    public override string GetNetworkCode()
    {
        return "";
   
    }


    public override string GetNetworkType()
    {
        return "";
    }

    public override int GetWifiLevel() 
    {
        // Fixed level of 1, the same constant the Windows reader reports.
        return 1;
    }

    public override string GetResolution()
    {
        return "";
    }

    /// <summary>
    /// 获得操作系统
    /// </summary>
    public override string GetOS()
    {
        return "";
    }

    /// <summary>
    /// 获取总运行内存
    /// </summary>
    public override string GetTotalMemory()
    {
        return "";
    }
    /// <summary>
    /// 获取可用内存 
    /// </summary>
    public override string GetAvailMemory()
    {
        return "";
    }



    /// <summary>
    /// 获取服务商名称
    /// </summary>
    public override string GetProvidersName()
    {
        string imsi = GetNetworkCode();
        string ProvidersName = imsi;
        // Known codes map to carrier names; others pass through as they are.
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
        // Returns the last IPv4 entry found for the local host name, or empty if there is none; a
        // lookup failure throws.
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
        return "";
    }

   
}
