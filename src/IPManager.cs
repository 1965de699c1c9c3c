/*
 * Returns the device's IP address as a string for the requested family. GetIP walks every network
 * interface, keeps only Wi-Fi and Ethernet adapters that are up, and scans their unicast addresses
 * for the matching family; all other interface types are skipped.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using UnityEngine;

/// <summary>
/// 本模块的主要功能是帮助获取设备的IP
/// </summary>
public class IPManager
{

    /// <summary>
    /// 得到设备的IP地址
    /// </summary>
    /// <param name="Addfam">IP地址类型,指定 IPv4 还是 IPv6 </param>
    /// <returns>用字符串表示的IP地址</returns>
    public static string GetIP(ADDRESSFAM Addfam)
    {
        //Return null if ADDRESSFAM is Ipv6 but Os does not support it
        if (Addfam == ADDRESSFAM.IPv6 && !Socket.OSSupportsIPv6)
        {
            // Null only in this case; every other path returns a string.
            return null;
        }

        // Stays empty when no interface or address matches, so callers get "" rather than null
        // then.
        string output = "";

        // Interfaces are enumerated in the order the OS returns them, which decides which address
        // wins below.
        foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
        {
            //满足条件，网络连接可用，且为无线或者以太网类型
            if ((item.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || item.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    && item.OperationalStatus == OperationalStatus.Up)
            {

                // Each match overwrites output, so with several adapters or addresses the last one
                // enumerated is returned.
                foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                {
                    //IPv4
                    if (Addfam == ADDRESSFAM.IPv4)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            output = ip.Address.ToString();
                        }
                    }

                    //IPv6
                    else if (Addfam == ADDRESSFAM.IPv6)
                    {
                        // For any Addfam other than IPv4 or IPv6 neither branch matches and the
                        // result stays "".
                        if (ip.Address.AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            output = ip.Address.ToString();
                        }
                    }
                }
            }

        }

        return output;
    }
}
