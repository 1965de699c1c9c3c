/*
 * Links a toggle to a page in a UICenterOnChild in both directions: switching the toggle on
 * centres the page, and centring the page turns the toggle on and sends eventID to the UI manager.
 * If any reference is missing, Start logs an error and registers no handlers.
 */
using UnityEngine;

public class CToggleScroll : MonoBehaviour {

    public UICenterOnChild center;
    public GameObject page;
    public string targetKey = "", eventID = "";
    private UIToggle toggle;

    void Start()
    {
        toggle = GetComponent<UIToggle>();
        if (toggle == null)
        {
            DB.LogError("No UIToggle in this gameObject!");
            return;
        }
        if (page == null)
        {
            DB.LogError("No page object reference!");
            return;
        }
        if (center == null)
        {
            DB.LogError("No UICenterOnChild object reference!");
            return;
        }

        center.onCenter += onCenter;
        toggle.onChange.Add(new EventDelegate(onToggleChangeHandler));
    }

    void onCenter(GameObject centeredObject)
    {
        if (centeredObject == page)
        {
            toggle.value = true;
            // An empty eventID sends nothing, but the toggle is still turned on.
            if(eventID!="")
            {
                CMonUIManager.getInstance().sendEvent(eventID, this.gameObject, targetKey, this.gameObject.name);
            }
        }
    }

    void onToggleChangeHandler()
    {
        // Only switching on acts; switching off leaves the scroll where it is.
        if (toggle.value)
        {
            center.isToggle = true;
            center.CenterOn(page.transform);
        }
    }
}
