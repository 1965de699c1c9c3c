using SLua;
using UnityEngine;

/// <summary>
/// Whether loaded avatars and sounds stay cached: devices with more memory keep more.
/// </summary>
[CustomLuaClass]
public class CLoaderCache
{
    private static CLoaderCache m_instance;

    public static CLoaderCache GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new CLoaderCache();
        }
        return m_instance;
    }

    /// <summary>
    /// Avatars are kept only on top devices (GlobalPath.topMem MB or more).
    /// </summary>
    public bool IsCacheAvatar()
    {
        return SystemInfo.systemMemorySize >= GlobalPath.topMem;
    }

    /// <summary>
    /// Sounds are kept unless the device is low on memory (under GlobalPath.lowMem MB).
    /// </summary>
    public bool IsCacheWav()
    {
        return SystemInfo.systemMemorySize >= GlobalPath.lowMem;
    }
}
