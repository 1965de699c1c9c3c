/*
 * Drives the scene's day-night cycle through a DayNightMgr found on a "dayNight" object, held by a
 * lazily created singleton. ResetDayNight must run after each scene load to rebind it, and until
 * it finds one every call returns at once. PlayToTime animates the manager's day fraction toward a
 * target clock time on a repeating timer. PlayRain passes rain settings to the sky box and points
 * the rain depth camera at a target.
 */
using System;
using UnityEngine;


/**
 * 昼夜系统控制类
 */
[SLua.CustomLuaClass]
public class CDayNightManager
{
    public DayNightMgr dayMgr;
    private static CDayNightManager m_instance;
    //定时器，用于正在播放中时间段忽然停止
    int timer = 0;//TimeManager定时器句柄

    public static CDayNightManager getInstance()
    {
        if (m_instance == null)
        {
            m_instance = new CDayNightManager();
        }

        return m_instance;
    }

    public void ResetDayNight()
    {
        dayMgr = null;
        GameObject go = GameObject.Find("dayNight");
        if (go != null)
        {
            dayMgr = go.GetComponent<DayNightMgr>();
        }
    }

    /**
     * 设置播放到某个时间点
     * @param targetHour  播放到某个小时（时间不对时按照当前小时）
     * @param targetMinute  播放到某个分钟数（时间不对时按照当前分钟）
     * @param duration 播放持续时间（在duration秒内播放到指定时间）
     */
    public void PlayToTime(int targetHour,int targetMinute,float duration)
    {
        if (dayMgr == null)
        {
		    return;
        }

        // day is a fraction of a 1440-minute day: day 0.5 gives minute 720, so nowHour 12 and
        // nowMinute 0.
        int nowHour	= (int)(dayMgr.day * 1440)/60;
        int nowMinute = (int)(dayMgr.day * 1440) % 60;
        System.DateTime now = new System.DateTime(System.DateTime.Now.Year,System.DateTime.Now.Month,System.DateTime.Now.Day,0,0,0);
        now = now.AddHours(nowHour);
        now = now.AddMinutes(nowMinute);
	    // Only one animation runs at a time, because any previous schedule is cancelled before the
	    // new one starts.
	    TimeManager.RemoveSchedule(timer);
        timer = TimeManager.RunFrameEvery(5, delegate (object arg){
            object[] args = arg as object[];
		    float deltaTime;
		    // A duration of zero or less sets progress to 1, so the target is reached on the first
		    // tick.
		    if(duration <= 0)
			    deltaTime = 1;
		    else
                deltaTime = System.Math.Min((Time.realtimeSinceStartup -(float)args[0]) / duration,1.0f);
            int startHour	= (int)args[1];
		    int startMinute = (int)args[2];
		    // Hours wrap forward past midnight: start 22 and target 2 give 24-22+2 = 4 hours. The
		    // minute difference is added to that, so 10:50 to 11:10 is 1 hour minus 40 minutes,
		    // which is 20 minutes.
		    float deltaHour = (targetHour >startHour)?(targetHour-startHour):((targetHour<startHour)?(24-startHour+targetHour):0);
		    float deltaMinute = targetMinute - startMinute;
		    float curTimeInSce = Mathf.Lerp(0,deltaHour * 3600 + deltaMinute * 60,deltaTime);
            System.DateTime start =(System.DateTime)args[3];
            System.DateTime dateTime = start.AddSeconds(curTimeInSce);
            if (dayMgr != null)
            {
                // Only the hour and minute of the result are used, so rolling past midnight into
                // the next date does no harm.
                dayMgr.day = ((dateTime.Hour * 60) + dateTime.Minute) / 1440.0f;
            }

            if (deltaTime >= 1)
            {
                TimeManager.RemoveSchedule(timer);
            }
        }, (new object[]{Time.realtimeSinceStartup,nowHour,nowMinute,now}));
    }

    public void PlayRain(bool pShow, Transform trans, int pLevel)
    {
        if (dayMgr == null)
        {
            return;
        }

        if (dayMgr.sbox != null)
        {
            dayMgr.sbox.IsRainyDay = pShow;
            dayMgr.sbox.rainLevel = pLevel;
        }

        if (dayMgr.rainCtrl != null && dayMgr.rainCtrl.depthCam != null)
        {
            // trans must be non-null whenever the rain depth camera exists, and that camera must
            // carry a DepthFollowCamera.
            dayMgr.rainCtrl.depthCam.gameObject.GetComponent<DepthFollowCamera>().player = trans.gameObject;
        }
    }

    /// <summary>
    /// 播放下雪
    /// </summary>
    public void PlaySnow()
    {
    }
}
