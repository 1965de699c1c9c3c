/*
 * Records the screen position of each primary press. On click, it finds the link under the click
 * in the label and sends that link, with the recorded position appended, through the UI manager.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CSendLinkAndPosEvent : MonoBehaviour
{
   public string textLinkEvent = "TEXT_LINK_POS_EVENT";
   public bool triggerByThis = true;
   private UILabel mLabel;
   private Vector3 mClickPos;

    void Start()
    {
        mLabel = GetComponent<UILabel>();
    }

    void Update()
    {
        // The position is saved only while triggerByThis is set, but OnClick sends regardless,
        // using the last saved position.
        if(InputMotion.DeviceInputDown(0))
        {
            if(triggerByThis)
            {
                mClickPos = InputMotion.DeviceInputPosition(0);
            }
            
        }
    }

    void OnClick()
    {
        if (!string.IsNullOrEmpty(textLinkEvent))
        {
            string url = mLabel.GetUrlAtPosition(UICamera.lastWorldPosition);
            if (!string.IsNullOrEmpty(url))
            {
                // Example: link "item1" clicked at (120, 45, 0) becomes "item1,120,45,0".
                url = url + ","+mClickPos.x.ToString() + "," + mClickPos.y.ToString() + "," + mClickPos.z.ToString();
                CMonUIManager.getInstance().sendEvent(textLinkEvent, this.gameObject, url, this.gameObject.name);
            }
        }
    }
}
