/*
 * Gives the game one per-platform source of device facts: a lazily built singleton picks a
 * subclass from the running platform, and callers read model, network, memory, address and
 * identifier values through the abstract methods those subclasses override. Two shared helpers
 * produce identifiers: one hashes hardware properties into a cached ID, the other makes a random
 * ID and keeps it in local game data. The shown subclasses try the first and fall back on the
 * second.
 */
using UnityEngine;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using SLua;

[SLua.CustomLuaClass]
public abstract class PhoneInfo
{
    private static PhoneInfo _instance;

    public static PhoneInfo Instance{
        get{
            // Created on first read, for the platform, and kept afterwards.
            if(_instance==null){
                // Both the Windows player and the Windows editor get the Windows reader; any
                // platform not listed, such as a macOS editor, gets the default one.
                switch (Application.platform)
                {
                    case RuntimePlatform.Android:
                        _instance = new PhoneInfoAndroid();
                        break;
                    case RuntimePlatform.IPhonePlayer:
                        _instance = new PhoneInfoIOS();
                        break;
                    case RuntimePlatform.WindowsPlayer:
                    case RuntimePlatform.WindowsEditor:
                        _instance = new PhoneInfoWindows();
                        break;
                    default:
                        _instance = new PhoneInfoDefault();
                        break;
                }
            }
            return _instance;
        }
    }
    
    /// <summary>
    /// 获取设备ID
    /// </summary>
    public abstract string GetDeviceID();

    /// <summary>
    /// 生成一个设备ID 并把文件保存在设备里,在用到GetDeviceID 函数错误时 用这个函数生成一个当做已知设备ID使用
    /// </summary>
    public string GenDeviceID(){
        // Reuses the ID stored under local_device_id when present; only a null or empty stored
        // value causes a new one to be made.
        string devicdID = GameData.getInstance().GetLocalValue("local_device_id");
        if (UtilString.IsNullOrEmpty(devicdID))
        {
            // A new ID is the MD5 helper applied to the current millisecond count joined with a
            // random number from 0 to 999; for 1700 ms and 42 the hashed text is 170042.
            devicdID = Util.GetMD5HashCode(Util.getMs().ToString() + UnityEngine.Random.Range(0, 1000).ToString());
            // In the editor the ID is not saved, so each call there that finds no stored value
            // builds a different one.
            if (!Application.isEditor)
            {
                GameData.getInstance().Save("local_device_id", devicdID);
            }
        }
        return devicdID;
    }

    /// <summary>
    /// Static, so the hashed ID is shared by every subclass and computed once per run; empty means
    /// not yet built.
    /// </summary>
    private static string deviceID = string.Empty;
    /// <summary>
    /// 获取设备唯一标识
    /// </summary>
    public string GetDeviceUID()
    {
        if(deviceID == string.Empty) {
            StringBuilder sb = new StringBuilder();
            sb.Append(SystemInfo.deviceUniqueIdentifier);
            sb.Append("_");
            sb.Append(SystemInfo.deviceModel);
            sb.Append("_");
            sb.Append(SystemInfo.deviceName);
            sb.Append("_");
            sb.Append(SystemInfo.processorType);
            sb.Append("_");
            sb.Append(SystemInfo.systemMemorySize);
            // Hashes the UTF-8 bytes of the joined hardware fields and writes each of the 16
            // digest bytes as two lowercase hex digits, giving a 32-character ID.
            using(MD5 md5 = MD5.Create()) {
                byte[] data = Encoding.UTF8.GetBytes(sb.ToString());
                byte[] mdHash = md5.ComputeHash(data);
                StringBuilder builder = new StringBuilder();
                foreach(byte hex in mdHash) {
                    builder.Append(hex.ToString("x2"));
                }
                deviceID = builder.ToString();
                Debug.Log("设备 UID = " + deviceID);
            }
        }
        return deviceID;
    }

    /// <summary>
    /// 获取设备型号
    /// </summary>
    public abstract string GetModel();

    /// <summary>
    /// 获取网络类型3G/WIFI
    /// </summary>
    public abstract string GetNetworkCode();

    public abstract string GetNetworkType();

    /// <summary>
    /// 获取WifiLevel
    /// </summary>
    public abstract int GetWifiLevel();
    /// <summary>
    /// 获取屏幕分辨率
    /// </summary>

    public abstract string GetResolution();

    /// <summary>
    /// 获得操作系统
    /// </summary>
    public abstract string GetOS();

    /// <summary>
    /// 获取总运行内存与可用内存
    /// </summary>
    public abstract string GetTotalMemory();
    public abstract string GetAvailMemory();

    /// <summary>
    /// 获取服务商名称
    /// </summary>
    public abstract string GetProvidersName();

     

    /// <summary>
    /// 获取IP地址
    /// </summary>
    public abstract string GetAddressIP();

    /// <summary>
    /// 获取IMSI
    /// </summary>
    public abstract string GetUuid();
}
