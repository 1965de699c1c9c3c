/*
 * Sends drag deltas from this object to the Lua function named by eventID, but only while
 * triggerByThis is set and eventID is not empty.
 */
using UnityEngine;
using SLua;
[CustomLuaClass]
public class CSendDragEvent : MonoBehaviour {
    public string eventID = "";
    public bool triggerByThis = true;

    private string targetKey = "";

    void OnDrag(Vector2 delta)
    {
        if (triggerByThis)
        {
            if (!UtilString.IsNullOrEmpty(eventID))
            {
                CLuaManager.getInstance().callLuaFunc(eventID,delta);
            }
        }
    }

    void OnPress(bool isPressed)
    {
        if(triggerByThis)
        {
            if (!UtilString.IsNullOrEmpty(eventID) && !isPressed)
            {
                // On release the same Lua function is called once more with a zero delta, so it
                // hears when the drag ends.
                CLuaManager.getInstance().callLuaFunc(eventID, Vector2.zero);
            }
        }
    }
}
