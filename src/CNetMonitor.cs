using SLua;
using UnityEngine;

/// <summary>
/// Watches the device's network each frame and tells Lua ("HandleEvent", "NET_REACHABILITY_CHANGED",
/// state) when it changes, so the scripts can wait for or restore their connection.
/// </summary>
[CustomLuaClass]
public class CNetMonitor
{
    public static CNetMonitor g_instance;

    private NetworkReachability m_reachability;
    private bool m_released;

    public static CNetMonitor getInstance()
    {
        if (g_instance == null)
        {
            g_instance = new CNetMonitor();
        }
        return g_instance;
    }

    private CNetMonitor()
    {
        m_reachability = Application.internetReachability;
    }

    public void onUpdate()
    {
        if (m_released)
        {
            return;
        }
        NetworkReachability now = Application.internetReachability;
        if (now != m_reachability)
        {
            m_reachability = now;
            Debug.Log("network changed: " + now);
            CLuaManager.getInstance().callFunction("HandleEvent", "NET_REACHABILITY_CHANGED", (int)now);
        }
    }

    /// <summary>
    /// Stops watching; the instance stays silent afterwards.
    /// </summary>
    public void Release()
    {
        m_released = true;
    }
}
