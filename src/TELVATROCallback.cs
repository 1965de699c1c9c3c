/*
 * Receives SDK events on a component attached to the Main Camera object and forwards each to a
 * matching function in the Lua sdk_callback table through CLuaManager, logging as it goes. Two
 * events are filtered first: mobile signal changes pass only on a carrier data connection, and
 * login data passes only when non-empty. The init notice is logged and not forwarded.
 */
using UnityEngine;
using Common;

public class TELVATROCallback : MonoBehaviour
{
    public static TELVATROCallback g_instance;
    public static TELVATROCallback getInstance()
    {
        // Unity's null check is also true for a destroyed component, so a lost instance is
        // re-added on the next call. If no Main Camera object exists, Find returns null and
        // AddComponent throws.
        if (g_instance == null)
        {
            g_instance = GameObject.Find("Main Camera").AddComponent<TELVATROCallback>();
        }

        return g_instance;
    }

    /// <summary>
    /// 电池电量level：电池电量的数字，数字越小，电量越少；
    /// </summary>
    public void OnBatteryChanged(int level)
    {
        Debug.LogWarning("TELVATROCallback.OnBatteryChanged() -------- " + "level" + level.ToString());
        CLuaManager.getInstance().callFunction("sdk_callback.OnBatteryChanged", level);
    }

    /// <summary>
    /// 4G信号强度level值详情见http://developer.android.com/reference/android/telephony/SignalStrength.html ，只支持4G及以下信号强度检测（WIFI除外），5G不支持
    /// </summary>
    public void OnMobileSignalChanged(int level)
    {
        // Signal updates that arrive while not on carrier data are dropped without a log.
        if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
        {
            Debug.LogWarning("TELVATROCallback.OnMobileSignalChanged() -------- " + "level" + level.ToString());
            CLuaManager.getInstance().callFunction("sdk_callback.OnMobileSignalChanged", level);
        }

    }

    /// <summary>
    /// WiFi信号强度（1, 2, 3, 4）仅支持WIFI
    /// </summary>
    public void OnWifiSignalChanged(int level)
    {
        Debug.LogWarning("TELVATROCallback.OnWifiSignalChanged() -------- " + "level" + level.ToString());
        CLuaManager.getInstance().callFunction("sdk_callback.OnWifiSignalChanged", level);
    }


    /// <summary>
    /// 手机返回键监听
    /// </summary>
    public void OnBackPressed()
    {
        Debug.LogWarning("TELVATROCallback.OnBackPressed() -------- ");
        // Lua is called with a null argument for events that carry no data.
        CLuaManager.getInstance().callFunction("sdk_callback.OnBackPressed", null);
    }

    /// <summary>
    /// 初始化完成
    /// </summary>
    public void OnInitSuc()
    {
        Debug.LogWarning("TELVATROCallback.OnInitSuc() -------- ");
    }

    /// <summary>
    /// 登陆成功
    /// </summary>
    /// <param name="jsonData">登录数据</param>
    public void OnLoginSuc(string jsonData)
    {
        string data = jsonData;
        // Null or empty login data is logged as an error and not sent to Lua.
        if (UtilString.IsNullOrEmpty(data))
        {
            Debug.LogWarning("TELVATROCallback.OnLoginSuc() error -------- token=" + data);
            return;
        }
        Debug.Log("ann=loginSuc");
        CLuaManager.getInstance().callFunction("sdk_callback.OnLoginSuc", data);
    }

    /// <summary>
    /// 登出成功
    /// </summary>
    public void OnLogout()
    {
        Debug.LogWarning("TELVATROCallback.OnLogout() -------- ");
        CLuaManager.getInstance().callFunction("sdk_callback.OnLogout", null);
    }

    /// <summary>
    /// 支付成功
    /// </summary>
    /// <param name="jsonData">支付数据</param>
    public void OnPaySuc(string jsonData)
    {
        // Payment data is forwarded without any check, empty or not.
        Debug.LogWarning("TELVATROCallback.OnPaySuc() -------- jsonData=" + jsonData);
        CLuaManager.getInstance().callFunction("sdk_callback.OnPaySuc", jsonData);
    }

    public void OnShareResult(string msg)
    {
        Debug.LogWarning("TELVATROCallback.OnShareResult() -------- ");
        CLuaManager.getInstance().callFunction("sdk_callback.OnShareResult", msg);
    }

}
