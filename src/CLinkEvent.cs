/*
 * Turns clicks on its label into events: the link under the last touch position is sent through
 * CMonUIManager together with the event id, this object and its name. A click with no event id or
 * no link under it does nothing.
 */
using UnityEngine;

[global::SLua.CustomLuaClass]
public class CLinkEvent : MonoBehaviour
{
    public string textLinkEvent = "TEXT_LINK_EVENT";
    UILabel lbl = null;
    public ICViewBase m_UIManager;
  
    void Start()
    {
        lbl = GetComponent<UILabel>();
    }

    void OnClick()
    {
        if(!string.IsNullOrEmpty(textLinkEvent))
        {
            string url = lbl.GetUrlAtPosition(UICamera.lastWorldPosition);

            if (!string.IsNullOrEmpty(url))
            {
                CMonUIManager.getInstance().sendEvent(textLinkEvent, this.gameObject, url, gameObject.name);
            }
        }
    }
}
