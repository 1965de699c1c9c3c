/*
 * Reports press gestures through CMonUIManager under EventID: START on press, END on release, and
 * ING once the press has lasted longer than Duration seconds of real time.
 */
using UnityEngine;

[global::SLua.CustomLuaClass]
public class CLongPress : MonoBehaviour
{
    public ICViewBase m_UIManager;
    public string EventID;
    public float Duration = 2f;
    bool m_bPress = false;
    float _lastPress = -1;
    void Start()
    {
    }

    void Update()
    {
        // Clearing m_bPress makes ING fire only once per press, and release still sends END.
        // Example: pressed at 10.0 with Duration 2, ING goes out on the first frame after 12.0. A
        // Duration of zero or less never sends ING.
        if(m_bPress && Duration > 0 && Time.realtimeSinceStartup - _lastPress > Duration)
        {
            if (!string.IsNullOrEmpty(EventID))
            {
                CMonUIManager.getInstance().sendEvent(EventID, this.gameObject, "ING", gameObject.name);
            }
            m_bPress = false;
        }
    }

    void OnPress(bool pressed)
    {
        m_bPress = pressed;
        if(pressed)
        {
            _lastPress = Time.realtimeSinceStartup;
            if (!string.IsNullOrEmpty(EventID))
            {
                CMonUIManager.getInstance().sendEvent(EventID, this.gameObject, "START", gameObject.name);
            }
        }
        else
        {
            if (!string.IsNullOrEmpty(EventID))
            {
                CMonUIManager.getInstance().sendEvent(EventID, this.gameObject, "END", gameObject.name);
            }
        }
    }
}
