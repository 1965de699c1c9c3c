/*
 * Forwards each drag on this object to the UI manager as an event with its key and name.
 */
using UnityEngine;

public class CScrollEvent : MonoBehaviour
{
    public string btnKey = "";
    public string eventID = "";

    void OnDrag()
    {
        CMonUIManager.getInstance().sendEvent(eventID, this.gameObject, btnKey, this.gameObject.name);
    }

}
