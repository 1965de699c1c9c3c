/*
 * Hold-to-record input. Holding past pressTime sends pressEventID "START"; releasing sends "END",
 * and a shorter press sends clickEventID "CLICK". While recording, gestureEventID reports the
 * gesture number when the first touch slides more than 80 pixels up, and again when it returns.
 * After maxTime seconds "SEND" is sent and the state resets, and the following release sends
 * nothing.
 */
using UnityEngine;

[SLua.CustomLuaClass]
public class CPressRecVoice : MonoBehaviour
{
    public string pressEventID;        //长按等事件ID
    public string clickEventID;        //单击事件ID
    public string gestureEventID;    //触摸手势事件

    public float pressTime = 0.1f;    //长按事件触发时间

    public float maxTime = 15;        //最大录音时间，如果超过最大时间一律截断录音

    private bool m_bPress = false;
    private float currentTime;
    private bool isSend = false;

    /// <summary>
    /// Last gesture reported, as the int value of GestureType.
    /// </summary>
    private int curGestureType;
    private float curLimitTime;


    private Vector2 firstTouchPos;
    private Vector2 curTouchPos;
    private enum GestureType
    {
        NONE = -1,
        STATIC,
        UPWARD,
        DOWN,
        LEFT,
        RIGHT
    };

    void Start()
    {
        ResetData();
    }

    void Update()
    {
        if (m_bPress && !isSend)
        {
            currentTime -= Time.deltaTime;
            if (currentTime <= 0)//触发长按
            {
                if (!string.IsNullOrEmpty(pressEventID))
                {
                    CMonUIManager.getInstance().sendEvent(pressEventID, gameObject, "START", gameObject.name);
                    isSend = true;
                }
            }
        }

        JudgeTouchGesture();
        CountMaxTimeLimit();
    }

    private void JudgeTouchGesture()
    {
        // Gestures are only tracked after START has been sent.
        if (!isSend)
            return;

        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                firstTouchPos = Input.GetTouch(0).position;
                curTouchPos = Input.GetTouch(0).position;
            }
            else if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                curTouchPos = Input.GetTouch(0).position;
            }
            else if (Input.GetTouch(0).phase == TouchPhase.Ended
                    || Input.GetTouch(0).phase == TouchPhase.Canceled)
            {
                // Lifting the finger clears all state, including the press and sent flags.
                ResetData();
                return;
            }
        }

        int curType = (int)GestureType.STATIC;
        // Screen y grows upward, so a negative difference means the finger moved up. Example: a
        // start y of 100 and a current y of 200 give -100, which is UPWARD and is sent as "1".
        if ((firstTouchPos - curTouchPos).y < -80)
        {
            curType = (int)GestureType.UPWARD;
        }
        // Only transitions are sent, so holding the finger still produces no repeats.
        if (curType != curGestureType)
        {
            if (curType == (int)GestureType.STATIC)
            {
                if (!string.IsNullOrEmpty(gestureEventID))
                    CMonUIManager.getInstance().sendEvent(gestureEventID, gameObject, curType.ToString(), gameObject.name);
            }
            else if (curType == (int)GestureType.UPWARD)
            {
                if (!string.IsNullOrEmpty(gestureEventID))
                    CMonUIManager.getInstance().sendEvent(gestureEventID, gameObject, curType.ToString(), gameObject.name);
            }
            curGestureType = curType;
        }
    }

    //事件触发
    void OnPress(bool pBool)
    {
        m_bPress = pBool;
        if (m_bPress)//按下的一瞬间为初始化数据的时候
        {
            isSend = false;
            currentTime = pressTime;
            // Each new press restarts the recording limit.
            curLimitTime = maxTime;
            firstTouchPos = InputMotion.DeviceInputPosition(0);
            return;
        }
        // A zero limit means the press was already cut off and sent as SEND, so the release is
        // ignored.
        if (curLimitTime <= 0)
            return;
        //当时间小于0时表示长按动作
        if (currentTime <= 0)
        {
            if (!string.IsNullOrEmpty(pressEventID))
            {
                CMonUIManager.getInstance().sendEvent(pressEventID, gameObject, "END", gameObject.name);
                ResetData();
            }
        }
        else
        {
            if (!string.IsNullOrEmpty(clickEventID))
            {
                CMonUIManager.getInstance().sendEvent(clickEventID, gameObject, "CLICK", gameObject.name);
            }
        }
    }

    
    private void ResetData()
    {
        firstTouchPos = Vector2.zero;
        curTouchPos = Vector2.zero;
        m_bPress = false;
        isSend = false;
        curGestureType = (int)GestureType.STATIC;
        curLimitTime = maxTime;
    }

    /// <summary>
    /// Runs only while recording.
    /// </summary>
    private void CountMaxTimeLimit()
    {
        if (!isSend)
            return;

        curLimitTime -= Time.deltaTime;
        if (curLimitTime <= 0)
        {
            CMonUIManager.getInstance().sendEvent(pressEventID, gameObject, "SEND", gameObject.name);
            ResetData();
            // Forced to zero after ResetData restores maxTime, so the next release sees the
            // cut-off and sends nothing.
            curLimitTime = 0;
        }
    }
}
