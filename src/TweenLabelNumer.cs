using UnityEngine;

/// <summary>
/// Rolls the number shown on its label from lastNumber towards number: every interval seconds it moves
/// by factor of the gap; within errorRange it lands on number, stops and sends eventID with targetKey.
/// </summary>
[SLua.CustomLuaClass]
public class TweenLabelNumer : MonoBehaviour
{
    public string targetKey = "";
    public string eventID = "";
    public float lastNumber;
    public float interval = 0.03f;
    public float number;
    public float factor = 0.2f;
    public float errorRange = 1f;

    private bool mPlaying;
    private float mWait;

    public void Play()
    {
        mPlaying = true;
        mWait = 0;
        Show();
    }

    /// <summary>
    /// Stops the roll and shows the target number at once.
    /// </summary>
    public void Reset()
    {
        mPlaying = false;
        lastNumber = number;
        Show();
    }

    public void sendEvent()
    {
        CMonUIManager.getInstance().sendEvent(eventID, gameObject, targetKey, gameObject.name);
    }

    void Update()
    {
        if (!mPlaying)
        {
            return;
        }
        mWait += Time.deltaTime;
        if (mWait < interval)
        {
            return;
        }
        mWait = 0;
        lastNumber = Mathf.Lerp(lastNumber, number, factor);
        if (Mathf.Abs(number - lastNumber) <= errorRange)
        {
            Reset();
            sendEvent();
            return;
        }
        Show();
    }

    void Show()
    {
        UILabel label = GetComponent<UILabel>();
        if (label != null)
        {
            label.text = Mathf.RoundToInt(lastNumber).ToString();
        }
    }
}
