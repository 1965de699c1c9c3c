/// <summary>
/// Only the device-info methods read real values; the battery and memory methods always return 0.
/// </summary>
public class iosUtil
{
    /// <summary>
    /// 获得当前电池剩余量
    /// </summary>
    /// <returns></returns>
    public static float GetBatteryLevel()
    {
        return 0;
    }

    /// <summary>
    /// 获得当前剩余可用内存
    /// </summary>
    /// <returns></returns>
    public static long GetAvailableMemory()
    {
        return 0;
    }

    /// <summary>
    /// 获得当前程序实际使用的物理内存大小
    /// </summary>
    /// <returns></returns>
    public static long GetCurProgressUsedMemory()
    {
        return 0;
    }

    /// <summary>
    /// 获得设备总内存
    /// </summary>
    /// <returns></returns>
    public static long GetTotalMemory()
    {
        return 0;
    }

    /// <summary>
    /// 设备的UID
    /// </summary>
    /// <returns></returns>
    public static string GetDeviceUID()
    {
        return UnityEngine.SystemInfo.deviceUniqueIdentifier;
    }

    /// <summary>
    /// 设备型号
    /// </summary>
    /// <returns></returns>
    public static string GetDeviceModel()
    {
        return UnityEngine.SystemInfo.deviceModel;
    }

    /// <summary>
    /// 用户定义的设备名
    /// </summary>
    /// <returns></returns>
    public static string GetDeviceName()
    {
        return UnityEngine.SystemInfo.deviceName;
    }

    /// <summary>
    /// 设备类型
    /// </summary>
    /// <returns></returns>
    public static UnityEngine.DeviceType GetDeviceType()
    {
        return UnityEngine.SystemInfo.deviceType;
    }

    /// <summary>
    /// 操作系统
    /// </summary>
    /// <returns></returns>
    public static string GetOperatingSystem()
    {
        return UnityEngine.SystemInfo.operatingSystem;
    }

    /// <summary>
    /// 设备内存
    /// </summary>
    /// <returns></returns>
    public static long GetSystemMemorySize()
    {
        // systemMemorySize is in megabytes; the long cast comes first so the multiply to bytes
        // cannot overflow int, e.g. 4096 MB gives 4294967296.
        return (long)UnityEngine.SystemInfo.systemMemorySize * 1024 * 1024;
    }

    /// <summary>
    /// 网络状态
    /// </summary>
    /// <returns></returns>
    public static UnityEngine.NetworkReachability GetNetworkReachability()
    {
        return UnityEngine.Application.internetReachability;
    }
}
