/*
 * Draws a debug overlay on Android that shows device information read from AndroidUtil, using
 * immediate-mode GUILayout. OnGUI refreshes the cached display strings through UpdataInfo about
 * every 60 frames, then draws them together with a button that sends a toast through
 * AndroidUtil.ToastText. size2string turns byte counts into readable text.
 */
using UnityEngine;

public class AndroidUtilGUI : MonoBehaviour
{
    /// <summary>
    /// All display fields start empty, so the labels show no value until the first refresh.
    /// </summary>
    string mDeviceUID = string.Empty;
    string mDeviceModel = string.Empty;
    string mDeviceName = string.Empty;
    string mDeviceType = string.Empty;
    string mDeviceSystem = string.Empty;
    string mDeviceMemSize = string.Empty;
    string mDeviceNet = string.Empty;
    string mBattery = string.Empty;
    string mMemAva = string.Empty;
    string mMemUse = string.Empty;
    string mMemTol = string.Empty;

    void OnGUI()
    {
        // On any other platform the component disables itself, which stops later OnGUI calls.
        if (Application.platform != RuntimePlatform.Android)
        {
            enabled = false;
            return;
        }

        // The refresh runs when frameCount is a multiple of 60, such as frames 60 and 120. OnGUI
        // can run more than once per frame for layout and repaint events, so UpdataInfo may run
        // several times within one such frame.
        if (Time.frameCount % 60 == 0)
        {
            UpdataInfo();
        }

        GUILayout.Space(100.0f);
        GUILayout.Label("Android提供====================");
        if (GUILayout.Button("测试冒泡提示", GUILayout.Height(50), GUILayout.Width(200)))
        {
            AndroidUtil.ToastText("这是一条短类型的冒泡提示");
        }

        GUILayout.Label("电池比例：" + mBattery, GUILayout.Height(25));
        GUILayout.Label("可用内存：" + mMemAva, GUILayout.Height(25));
        GUILayout.Label("占用内存：" + mMemUse, GUILayout.Height(25));
        GUILayout.Label("总内存：" + mMemTol, GUILayout.Height(25));

        GUILayout.Space(20.0f);
        GUILayout.Label("Unity提供====================");
        GUILayout.Label("设备UID：" + mDeviceUID, GUILayout.Height(25));
        GUILayout.Label("设备型号：" + mDeviceModel, GUILayout.Height(25));
        GUILayout.Label("设备名称：" + mDeviceName, GUILayout.Height(25));
        GUILayout.Label("设备类型：" + mDeviceType, GUILayout.Height(25));
        GUILayout.Label("操作系统：" + mDeviceSystem, GUILayout.Height(25));
        GUILayout.Label("设备内存：" + mDeviceMemSize, GUILayout.Height(25));
        GUILayout.Label("网络状态：" + mDeviceNet, GUILayout.Height(25));
    }

    void UpdataInfo()
    {
        mBattery = AndroidUtil.GetBatteryLevel().ToString();
        mMemAva = size2string(AndroidUtil.GetAvailableMemory());
        mMemUse = size2string(AndroidUtil.GetCurProgressUsedMemory());
        mMemTol = size2string(AndroidUtil.GetTotalMemory());

        mDeviceUID = AndroidUtil.GetDeviceUID();
        mDeviceModel = AndroidUtil.GetDeviceModel();
        mDeviceName = AndroidUtil.GetDeviceName();
        // Enum.GetName turns the enum value into its member name for display.
        mDeviceType = System.Enum.GetName(typeof(DeviceType), AndroidUtil.GetDeviceType());
        mDeviceSystem = AndroidUtil.GetOperatingSystem();
        mDeviceMemSize = size2string(AndroidUtil.GetSystemMemorySize());
        mDeviceNet = System.Enum.GetName(typeof(NetworkReachability), AndroidUtil.GetNetworkReachability());
    }

    /// <summary>
    /// Picks a unit by size: above 1 MiB it uses M, above 1 KiB it uses K, otherwise bytes.
    /// </summary>
    string size2string(long size)
    {
        string str = "";
        // The comparisons are strict, so exactly 1024 shows as "1024B" and 0 shows as "0B".
        if (size > 1024 * 1024)
        {
            var newSize = size / (float)(1024) / (float)(1024);
            // "###.##" rounds to at most two decimals and drops trailing zeros, so 5,242,880 gives
            // "5M" and 1536 gives "1.5K".
            str = string.Format("{0:###.##}", newSize) + "M";
        }
        else if (size > 1024)
        {
            var newSize = size / 1024.0f;
            str = string.Format("{0:###.##}", newSize) + "K";
        }
        else
        {
            str = size.ToString() + "B";
        }

        return str;
    }
}
