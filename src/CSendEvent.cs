/*
 * Sends eventID, targetKey and the object's name to the UI manager when the object is clicked.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CSendEvent : MonoBehaviour
{
    public string targetKey = "";
    public string eventID = "";
    public bool triggerByThis = true;

    /// <summary>
    /// Public, so it can be called directly; a direct call skips the triggerByThis check in
    /// OnClick.
    /// </summary>
    public void sendEvent()
    {
        CMonUIManager.getInstance().sendEvent(eventID, this.gameObject, targetKey, this.gameObject.name);
    }

    protected virtual void OnClick()
    {
        if (triggerByThis)
        {
            sendEvent();
        }
    }


}
