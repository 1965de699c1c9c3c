using SLua;

/// <summary>
/// The timeline (cut-scene) manager, created at start-up and dropped on logout.
/// </summary>
[CustomLuaClass]
public class CTimelineManager
{
    public static CTimelineManager m_instance;

    public static CTimelineManager GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new CTimelineManager();
        }
        return m_instance;
    }
}
