/// <summary>
/// Shows a list of device facts on screen on iPhone players, and switches itself off on any other
/// platform. UpdataInfo copies readings from iosUtil into string fields every 60th frame, and OnGUI
/// draws those fields on each call, so every value stays empty until the first refresh. Byte counts
/// go through size2string before display, and enum values are shown by member name.
/// </summary>
public class iosUtilGUI : UnityEngine.MonoBehaviour
{
    private string mDeviceUID = string.Empty;
    private string mDeviceModel = string.Empty;
    private string mDeviceName = string.Empty;
    private string mDeviceType = string.Empty;
    private string mDeviceSystem = string.Empty;
    private string mDeviceMemSize = string.Empty;
    private string mDeviceNet = string.Empty;

    private string mBattery = string.Empty;
    private string mMemAva = string.Empty;
    private string mMemUse = string.Empty;
    private string mMemTol = string.Empty;

    private void OnGUI()
    {
        if (UnityEngine.Application.platform != UnityEngine.RuntimePlatform.IPhonePlayer)
        {
            // A disabled MonoBehaviour receives no further OnGUI calls, so on other platforms this
            // check runs only once.
            this.enabled = false;
            return;
        }
        // OnGUI can run several times in one frame, so UpdataInfo may run more than once on a
        // refresh frame.
        if (UnityEngine.Time.frameCount % 60 == 0)
        {
            UpdataInfo();
        }
        UnityEngine.GUILayout.Space(100);
        UnityEngine.GUILayout.Label("IOS提供====================");

        UnityEngine.GUILayout.Label("电池比例：" + mBattery, UnityEngine.GUILayout.Height(25));
        UnityEngine.GUILayout.Label("可用内存：" + mMemAva, UnityEngine.GUILayout.Height(25));
        UnityEngine.GUILayout.Label("占用内存：" + mMemUse, UnityEngine.GUILayout.Height(25));
        UnityEngine.GUILayout.Label("总内存：" + mMemTol, UnityEngine.GUILayout.Height(25));

        UnityEngine.GUILayout.Space(20);
        UnityEngine.GUILayout.Label("Unity提供====================");

        UnityEngine.GUILayout.Label("设备UID：" + mDeviceUID, UnityEngine.GUILayout.Height(25));
        UnityEngine.GUILayout.Label("设备型号：" + mDeviceModel, UnityEngine.GUILayout.Height(25));
        UnityEngine.GUILayout.Label("设备名称：" + mDeviceName, UnityEngine.GUILayout.Height(25));
        UnityEngine.GUILayout.Label("设备类型：" + mDeviceType, UnityEngine.GUILayout.Height(25));
        UnityEngine.GUILayout.Label("操作系统：" + mDeviceSystem, UnityEngine.GUILayout.Height(25));
        UnityEngine.GUILayout.Label("设备内存：" + mDeviceMemSize, UnityEngine.GUILayout.Height(25));
        UnityEngine.GUILayout.Label("网络状态：" + mDeviceNet, UnityEngine.GUILayout.Height(25));
    }


    private void UpdataInfo()
    {
        mBattery = iosUtil.GetBatteryLevel().ToString();
        mMemAva = size2string(iosUtil.GetAvailableMemory());
        mMemUse = size2string(iosUtil.GetCurProgressUsedMemory());
        mMemTol = size2string(iosUtil.GetTotalMemory());

        mDeviceUID = iosUtil.GetDeviceUID();
        mDeviceModel = iosUtil.GetDeviceModel();
        mDeviceName = iosUtil.GetDeviceName();
        // Enum.GetName turns the value into its member name for display, e.g. DeviceType.Handheld
        // becomes "Handheld".
        mDeviceType = System.Enum.GetName(typeof(UnityEngine.DeviceType), iosUtil.GetDeviceType());
        mDeviceSystem = iosUtil.GetOperatingSystem();
        // GetSystemMemorySize converts megabytes to bytes, so size2string scales the value back:
        // 4096 MB shows as "4096M".
        mDeviceMemSize = size2string(iosUtil.GetSystemMemorySize());
        mDeviceNet = System.Enum.GetName(typeof(UnityEngine.NetworkReachability), iosUtil.GetNetworkReachability());
    }
    private string size2string(long size)
    {
        string tStr = "";
        // The checks are strict, so exactly 1024 prints "1024B" and exactly 1 MiB prints "1024K".
        // The "###.##" format drops trailing zeros: 1536 gives "1.5K", and 2 MiB plus one byte
        // gives "2M".
        if (size > 1024 * 1024)
        {
            tStr = string.Format("{0:###.##}", size / 1024f / 1024f) + "M";
        }
        else if (size > 1024)
        {
            tStr = string.Format("{0:###.##}", size / 1024f) + "K";
        }
        else
            tStr = size.ToString() + "B";

        return tStr;
    }
}
