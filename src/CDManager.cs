using UnityEngine;

/// <summary>
/// A skill's cool-down: SetSkill gives the skill and its cool-down in seconds, SetEndTime the server time
/// (seconds) it ends at. While it runs, sdrPro shows the part left (the part gone when isFlip) and lblNum
/// the whole seconds left; at the end both clear and finishEvent is sent with targetKey.
/// </summary>
[SLua.CustomLuaClass]
public class CDManager : MonoBehaviour
{
    public UISlider sdrPro;
    public UILabel lblNum;
    public int skillID;
    public int cdTime;
    public long endTime;
    public string targetKey = "";
    public string finishEvent = "";
    public bool isFlip;

    private float mLeft;

    public void SetSkill(int skillID, int cdTime)
    {
        this.skillID = skillID;
        this.cdTime = cdTime;
    }

    public void SetEndTime(long endTime)
    {
        this.endTime = endTime;
        mLeft = endTime - TimeManager.GetServerTime();
        Show();
    }

    public void sendEvent()
    {
        CMonUIManager.getInstance().sendEvent(finishEvent, gameObject, targetKey, gameObject.name);
    }

    void Update()
    {
        if (mLeft <= 0)
        {
            return;
        }
        mLeft -= Time.deltaTime;
        Show();
        if (mLeft <= 0)
        {
            sendEvent();
        }
    }

    void Show()
    {
        float left = Mathf.Max(0, mLeft);
        if (sdrPro != null)
        {
            float part = cdTime > 0 ? Mathf.Clamp01(left / cdTime) : 0;
            sdrPro.value = isFlip ? 1 - part : part;
        }
        if (lblNum != null)
        {
            lblNum.text = left > 0 ? Mathf.CeilToInt(left).ToString() : "";
        }
    }
}
