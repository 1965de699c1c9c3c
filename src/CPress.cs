/*
 * Turns NGUI press and release into click or long-press events. Holding for pressTime sends
 * pressEventID with "START" once; a later release sends "END". An earlier release sends
 * clickEventID with "CLICK".
 */
using UnityEngine;

[SLua.CustomLuaClass]
public class CPress : MonoBehaviour
{
    public string pressEventID;        //长按等事件ID
    public string clickEventID;        //单击事件ID

    public float pressTime;            //长按事件触发时间

    private bool m_bPress = false;
    private Transform m_transform;
    private float currentTime;
    /// <summary>
    /// Set once START is sent, so Update sends it only once per hold.
    /// </summary>
    private bool isSend = false;

    void Start()
    {
        m_transform = transform;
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
                    CMonUIManager.getInstance().sendEvent(pressEventID, m_transform.gameObject, "START", m_transform.gameObject.name);
                    isSend = true;
                }
            }
        }
    }

    //时间停止不必处理状态,但在继续播放游戏时必须回到默认状态
    void OnEnable()
    {
        // Clears any pressed state left over from before the object was disabled.
        m_bPress = false;
    }

    //事件触发
    void OnPress(bool pIsPress)
    {
        m_bPress = pIsPress;
        if (m_bPress)//按下的一瞬间为初始化数据的时候
        {
            isSend = false;
            currentTime = pressTime;
            return;
        }
        //当时间小于0时表示长按动作
        if (currentTime <= 0)
        {
            // currentTime only counts down in Update while the press is held. Example: pressTime
            // 0.5 and a release after 0.3 s leave 0.2, so it counts as a click. With pressTime 0,
            // every release sends END.
            if (!string.IsNullOrEmpty(pressEventID))
            {
                CMonUIManager.getInstance().sendEvent(pressEventID, m_transform.gameObject, "END", m_transform.gameObject.name);
            }
        }
        else
        {
            if (!string.IsNullOrEmpty(clickEventID))
            {
                CMonUIManager.getInstance().sendEvent(clickEventID, m_transform.gameObject, "CLICK", m_transform.gameObject.name);
            }
        }

    }
}
