/*
 * Sends EventID with targetKey once a press has lasted Duration seconds of real time, from Update
 * while held or on release, whichever comes first.
 */
using UnityEngine;

[SLua.CustomLuaClass]
public class CPressEvent : MonoBehaviour
{
    public ICViewBase m_UIManager;
    public string targetKey;
    public string EventID;
    public float Duration = 2;

    /// <summary>
    /// Real time at which the current press began; it is pushed to MaxValue once the event is sent.
    /// </summary>
    private float _lastPress = -1;
    private bool m_bPress = false;

    void Start()
    {

    }

    void Update()
    {
        // With Duration zero or less, Update never sends; only the release does.
        if (m_bPress && Duration > 0)
        {
            if (Time.realtimeSinceStartup - _lastPress > Duration)
            {
                if (!string.IsNullOrEmpty(EventID))
                {
                    CMonUIManager.getInstance().sendEvent(EventID, gameObject, targetKey, gameObject.name);
                }
                // Clearing m_bPress stops repeat sends; pushing _lastPress forward keeps the
                // release branch from sending again for this hold.
                m_bPress = false;
                _lastPress = float.MaxValue;
            }
        }
    }

    void OnPress(bool pressed)
    {
        m_bPress = pressed;
        if (pressed)
        {
            _lastPress = Time.realtimeSinceStartup;
        }
        else
        {
            // Covers a release that lands at or past Duration before Update has fired. With
            // Duration 0 or less, every release sends.
            if (Time.realtimeSinceStartup - _lastPress >= Duration)
            {
                if (!string.IsNullOrEmpty(EventID))
                {
                    CMonUIManager.getInstance().sendEvent(EventID, gameObject, targetKey, gameObject.name);
                }
            }
        }
    }
}
