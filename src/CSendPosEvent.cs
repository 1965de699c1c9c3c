/*
 * Records the screen position of each primary press. On the following click, it calls the Lua
 * function named by eventID with that position and targetKey.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CSendPosEvent : MonoBehaviour
{
    public string targetKey = "";
    public string eventID = "";
    public bool triggerByThis = true;

    private Vector3 mClickPos;
    /// <summary>
    /// A click fires only after a press recorded here, and the flag is cleared after the call, so
    /// one press yields at most one call.
    /// </summary>
    private bool isClickPos = false;
    /// <summary>
    /// The same array is reused for every call and overwritten each time.
    /// </summary>
    private object[] param = new object[2] { "", "" };

    void Update()
    {
        if (InputMotion.DeviceInputDown(0))
        {
            if (triggerByThis)
            {
                mClickPos = InputMotion.DeviceInputPosition(0);
                isClickPos = true;
            }

        }
    }

    void OnClick()
    {
        if (triggerByThis && isClickPos)
        {
            // Lua receives the position then targetKey as its arguments.
            param[0] = mClickPos;
            param[1] = targetKey;
            CLuaManager.getInstance().callLuaFunc(eventID, param);
            isClickPos = false;
        }
    }
}
