using UnityEngine;

/// <summary>
/// 直接inherit 这个 class
/// </summary>
public interface IEffect 
{
    bool IsPlay { get; set; }

    void play();
    void stop();
}


/// <summary>
/// Timing base for effect components. It waits delay seconds, calls onEffectPlay once, then calls
/// onUpdate every frame until duration passes.
/// </summary>
public class BaseEffect : MonoBehaviour ,IEffect
{
    public enum ModeType
    {
        Once,
        Loop,
    }

    public string NameEffect = "effect";
    public string layer = "Effect";
    public float delay = 0;
    public ModeType modeType = ModeType.Once;
    public float duration = 2.0f;

    public bool DisableOnFinish = true; 

    protected float m_fDelayBuf = 0;
    protected float m_fDurationBuf = 0;

    protected bool m_bIsPlay = false;
    protected bool m_bIsStart = false;

    protected Transform m_transform;

    /// <summary>
    /// check play status 
    /// </summary>
    public bool IsPlay
    {
        get { return m_bIsPlay; }
        set { m_bIsPlay = value;}
    }

    /// <summary>
    /// 0~1 
    /// </summary>
    public float DurationRate
    {
        // Fraction of duration elapsed. With duration 2 and 0.5 s played, this gives 0.25.
        get { return Mathf.Clamp01(m_fDurationBuf / duration); }
    }

    public virtual void play()
    {
        if (m_transform == null)
        {
            m_transform = transform;
        }

        if (!m_transform.gameObject.activeSelf)
        {
            m_transform.gameObject.SetActive(true);
        }

        if (m_transform.gameObject.layer != LayerMask.NameToLayer(layer))
        {
            Util.ChangeLayer(m_transform.gameObject, layer);
        }

        m_bIsPlay = true;
        // Clearing m_bIsStart makes the delay run again on every play, including loop restarts.
        m_bIsStart = false;
        m_fDelayBuf = 0;
        m_fDurationBuf = 0;
    }

    public virtual void stop()
    {
        
    }


    /// <summary>
    /// Once - when effect 播放 this call back 
    /// </summary>
    protected virtual void onEffectPlay()
    { 
    }
    /// <summary>
    /// Once - when effect end this call back
    /// </summary>
    protected virtual void onEffectEnd()
    {
    }
    protected virtual void onUpdate()
    { 
    }
    protected virtual void onDestroy()
    {
    }

    /// <summary>
    /// 初始化的时候的 function
    /// </summary>
    protected virtual void onInit()
    {
    }

    public void Init()
    {
        onInit();
    }

	void Update ()
    {
        // The delay phase does not check m_bIsPlay, so onEffectPlay fires once after delay even
        // without a play() call.
        if (m_bIsStart)//if it already delay Start
        {
            if (m_bIsPlay)//if it is playing
            {
                //logic update
                m_fDurationBuf += Time.deltaTime;
                // The comparison is strict. On the frame that passes duration, onUpdate is skipped
                // and the end or loop logic runs instead.
                if (m_fDurationBuf > duration)//if effect duration has done
                {
                    if (modeType == ModeType.Once)
                    {
                        m_bIsPlay = false;
                        onEffectEnd();
                        if (DisableOnFinish)
                        {
                            stop();
                            gameObject.SetActive(false);
                        }
                    }
                    else if(modeType == ModeType.Loop)//if it is loop, replay
                    {
                        // Looping goes through play(), so every cycle waits the delay and calls
                        // onEffectPlay again.
                        play();
                    }
                    
                }
                else
                { 
                    onUpdate();
                }
            }
        }
        else//wait For Start
        {
            m_fDelayBuf += Time.deltaTime;
            if (m_fDelayBuf > delay)// if it has time out the delay time
            {
                onEffectPlay();
                m_bIsStart = true;
            }
        }
    }

    void OnDestroy()
    {
        onDestroy();
    }
}
