/*
 * Tracks the play time of one named clip, exposes its play ratio, and calls clip events whose
 * trigger ratio has been passed. update must be called once per frame. When the clip ends, update
 * either counts down loops, restarts for WrapMode.Loop with its events reset, or marks the clip as
 * over. reset restarts playback and resets every event.
 */
using UnityEngine;
using System.Collections.Generic;
using SLua;

[CustomLuaClassAttribute]
[System.Serializable]
public class UnitAnimation 
{
	[SerializeField]
	private string		m_strNames;		// 动作名,不能修改
	[HideInInspector]
	public float		m_fLength;		// 动作时间
	[HideInInspector]
	public	float		m_fTimePlay = 0;// 动作当前时间
	public WrapMode		wrapMode;		// 播放结束后处理方式
	public int			loopTime;		// 循环播放次数

	public uint			m_uid;

	private		bool	m_bIsOver = false;	// 是否播放完毕

	/// <summary>
	/// Remaining loop count, refilled from loopTime whenever it runs out.
	/// </summary>
	private		float	m_loopTime;

	public string name {
		get	{ 
			return this.m_strNames;		
		} 
		set	{
			this.m_strNames		= value;
		}
	}
    [HideInInspector]
	public string CM_DIRECT = "DIRECT";
    [HideInInspector]
    public string CM_CROSSFABE = "CROSSFABE";
    [HideInInspector]
    public string crossMode = "CROSSFABE";

    public bool isCrossMode = true;
    public float m_FadeFactor = 0.2f;
    /// <summary>
    /// 动作时间比例(0~1之间)
    /// </summary>
    public float animationRatio
    {
        get
        {
            return this.m_fPlayRate;
        }
    }
    public string CrossMode
    {
        get
        {
            if (!isCrossMode)
            {
                return CM_DIRECT;
            }
            return CM_CROSSFABE;
        }
        set
        {
            // Any value other than CM_CROSSFABE means direct, except for a clip named "idle",
            // which always crossfades.
            isCrossMode = value == CM_CROSSFABE ? true : false;
            if (m_strNames == "idle")
            {
                isCrossMode = true;
            }
        }
    }

	public float m_rate = 1.0f;
	private float	m_fPlayRate
	{ 
		get {
			if (this.m_fTimePlay > this.m_fLength / m_rate) {
				return 1.0f;
			}

            // m_rate speeds playback up, e.g. length 2, rate 2 and time 0.5 give 0.5; the ratio is
            // clamped to 1 once time exceeds length / rate.
            return this.m_fTimePlay / this.m_fLength * m_rate;
		} 
	}

	 // 动作事件
	public	List<CClipEvent> m_lstClipEvent = new List<CClipEvent>();

	//   是否正在播放

	public  bool        IsPlaying{
		get {
            return !m_bIsOver; 
		}
	}

    // 是否播放完
    public  bool        IsOver
    {
        get 
        {
            return m_bIsOver;
        }
    }

	// 构造函数
	public	UnitAnimation( string	strName, float fClipLength ,uint pUid)
	{
		this.m_strNames		= strName;
		this.m_fLength		= fClipLength;
		this.m_uid			= pUid;
		// loopTime is still 0 here, so setLoopTime has to be called after loopTime is set.
		this.m_loopTime     = this.loopTime;
	}

	public void	setClipLength(float fLen)
	{
		this.m_fLength = fLen;
	}

	public void	setLoopTime()
	{
		this.m_loopTime = this.loopTime;
	}


	//--------------------------------------------------------------
	//  取得ActionEvent
	//--------------------------------------------------------------
	public	CClipEvent	getClipEvent(string strName)
	{
		if(this.m_lstClipEvent != null)
		{
			for(int i=0; i<m_lstClipEvent.Count; i++)
			{
				if(this.m_lstClipEvent[i].m_strName == strName)
				{
					return this.m_lstClipEvent[i];
				}
			}
		}

		return null;
	}

	// 清除事件
	public void ClearClipEvent()
	{
		if( this.m_lstClipEvent != null)
		{
			this.m_lstClipEvent.Clear();
		}
	}

	//--------------------------------------------------------------
	//  创建ActionEvent
	//	strName			: 名字
	//  strEventID		: 事件ID		--- 其实就是一个 CMethodBase对象 id
	//	fTriggerRatio	: 触发时间比例
	//--------------------------------------------------------------
	public	void			addClipEvent( string strName, string strEventID, float fTriggerRatio ,string strEfxset="")
	{

		if(this.m_lstClipEvent == null)
		{
			this.m_lstClipEvent = new List<CClipEvent>();
		}
		CClipEvent act	= new CClipEvent(	strName, strEventID, fTriggerRatio); 

		bool sameName = false;
		bool sameEvt = false;
		// Splits on ';' and drops empty entries, so "a;;b" becomes two parameters.
		if (strEfxset != null && strEfxset != "")
		{
			string[] strArr = strEfxset.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
			if (strArr != null)
			{
				act.m_strParamSet = strArr;
			}
		}

		// strName is not part of the match: an entry with the same event ID and an equal parameter
		// set, compared item by item, is overwritten in place instead of duplicated.
		for(int i=0; i<m_lstClipEvent.Count; i++)
		{
			if (m_lstClipEvent[i].m_strParamSet != null && act.m_strParamSet != null &&
				m_lstClipEvent[i].m_strParamSet.Length == act.m_strParamSet.Length)
			{
				sameEvt = true;
				for (int j = 0; j < m_lstClipEvent[i].m_strParamSet.Length; j++)
				{
					if (m_lstClipEvent[i].m_strParamSet[j] != act.m_strParamSet[j])
					{
						sameEvt = false;
						break;
					}
				}
			}
			if (m_lstClipEvent[i].m_strEventID == strEventID && sameEvt)
			{
				sameName = true;
				m_lstClipEvent[i] = act;
				break;
			}
		}
        
       if(!sameName)
        {
           m_lstClipEvent.Add(act);
        }
		this.m_loopTime     = this.loopTime;
	}

    public void     removeClipEvent(string strName)
    {
        if(this.m_lstClipEvent == null)
        {
            return;
        }

        // Walks backwards so that RemoveAt does not skip entries; every event with that name is
        // removed.
        for(int i = m_lstClipEvent.Count - 1; i >= 0; i--)
        {
            if(m_lstClipEvent[i].m_strName == strName)
            {
                m_lstClipEvent.RemoveAt(i);
            }
        }
    }

    public void     clearClipEvent()
    {
        if(m_lstClipEvent == null)
        {
            return;
        }
        m_lstClipEvent.Clear();
    }



	// 更新
	public	void	update()
	{
		// 如果动作没播放完毕
		if(this.m_fPlayRate < 1.0f)
		{
			// 计算目前时间
            m_fTimePlay += Time.deltaTime;

			// 调用时间
			for(int i=0; i<m_lstClipEvent.Count; i++)
			{
				// The trigger is a play ratio, and each event is called every frame once it is
				// passed. Whether it fires only once is left to the event.
				if(this.m_fPlayRate >= m_lstClipEvent[i].m_fRateTrigger)
				{
                    m_lstClipEvent[i].CallEvent(this.m_uid);
				}
			}
		}
		else
		{
			// With loopTime 3, the clip restarts twice and is marked over at the third end; events
			// are not reset between these loops.
			if(this.loopTime > 0)
			{
				m_loopTime -- ;
				this.m_fTimePlay = 0;
				if(m_loopTime <= 0)
				{
					this.m_bIsOver	= true;
					this.m_loopTime	= this.loopTime;
				}
			}
			else
			{
				// WrapMode.Loop restarts forever and resets the events, so they can fire again.
				if(this.wrapMode == WrapMode.Loop)
				{
					this.m_fTimePlay	= 0;
					this.reset ();
				}
				else
				{
					// Time stays at the end, so each later update marks the clip over again.
					this.m_bIsOver		= true;
					this.m_loopTime		= this.loopTime;	
				}
			}
		}
	}

	// 重置
	public	void	reset()
	{
		// Clears the over flag and the time, then resets each event so that it can trigger again.
		m_bIsOver		= false;
		m_fTimePlay		= 0;

		if( this.m_lstClipEvent != null)
		{
			// 调用时间
			for(int i=0; i<m_lstClipEvent.Count; i++)
			{
				m_lstClipEvent[i].reset();
			}
		}
	}
}
