using System;
using UnityEngine;

/// <summary>
/// Tells a double click from a single one: a second click within interval seconds sends eventID with
/// targetKey and calls onDoubleClick; with isTriggerSingle, a click left alone for interval sends
/// eventIDSingle with targetKeySingle.
/// </summary>
[SLua.CustomLuaClass]
public class CDoubleClick : MonoBehaviour
{
    public float interval = 0.3f;
    public string targetKey = "";
    public string eventID = "";
    public Action<GameObject> onDoubleClick;
    public bool isTriggerSingle;
    public string targetKeySingle = "";
    public string eventIDSingle = "";

    // Seconds since an unanswered click, or -1 when there is none.
    private float mWait = -1;

    void OnClick()
    {
        if (mWait >= 0 && mWait <= interval)
        {
            mWait = -1;
            CMonUIManager.getInstance().sendEvent(eventID, gameObject, targetKey, gameObject.name);
            if (onDoubleClick != null)
            {
                onDoubleClick(gameObject);
            }
            return;
        }
        mWait = 0;
    }

    void Update()
    {
        if (mWait < 0)
        {
            return;
        }
        mWait += Time.unscaledDeltaTime;
        if (mWait > interval)
        {
            mWait = -1;
            if (isTriggerSingle)
            {
                CMonUIManager.getInstance().sendEvent(eventIDSingle, gameObject, targetKeySingle, gameObject.name);
            }
        }
    }
}
