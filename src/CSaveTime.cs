/*
 * Counts time down each frame while isTrigger is set, and sends eventID with targetKey once when
 * it reaches zero.
 */
using UnityEngine;

[SLua.CustomLuaClass]
public class CSaveTime : MonoBehaviour
{
    public string targetKey = "";
    public string eventID = "";
    public float time = 0;
    public bool isTrigger = true;
    private bool isSend = false;

    void Update()
    {
        if (!isTrigger)
            return;

        // Sends once when time reaches zero; a new time counts down again.
        if (!isSend && time <= 0)
        {
            isSend = true;
            CMonUIManager.getInstance().sendEvent(eventID, gameObject, targetKey, gameObject.name);
        }
        else if (time > 0)
        {
            isSend = false;

            // Can overshoot below zero; 0.01 left with a 0.016 frame gives -0.006, and the event
            // is sent on the next frame.
            time -= Time.deltaTime;
        }
    }
}
