/*
 * Runs callbacks on a frame-count or real-time schedule. Public static methods store entries in
 * two dictionaries on the singleton instance and return ids for RemoveSchedule. Ids come from one
 * shared counter. Update runs a frame pass and then a time pass. Each pass fires the entries whose
 * interval has elapsed since their last run, and it deletes finished entries only after its loop.
 */
using System.Collections.Generic;
using UnityEngine;
using SLua;


[SLua.CustomLuaClass]
public class TimeManager : SingletonMono<TimeManager> {


	Dictionary<int, FrameSchedule> frameScheduleDic = new Dictionary<int, FrameSchedule>();
	Dictionary<int, TimeSchedule> timeScheduleDic = new Dictionary<int, TimeSchedule>();

	/// <summary>
	/// The counter is incremented before use, so ids start at 1 and are never reused, and each id
	/// lives in at most one dictionary; 0 and below are never valid ids.
	/// </summary>
	int scheduleId;
	int GetNextScheduleId() {
		scheduleId++;
		return scheduleId;
	}

	class FrameSchedule {
		public int startFrame;
		public int intervalFrame;
		public int runCnt;
		public ScheduleCallback callback;
		public object args;

		/// <summary>
		/// This starts equal to startFrame, so the first callback comes intervalFrame frames after
		/// startFrame.
		/// </summary>
		public int lastDealFrame;
		public FrameSchedule(int startFrame, int intervalFrame, int runCnt,
		 ScheduleCallback callback, object args, int lastDealFrame) {
			 this.startFrame = startFrame;
			 this.intervalFrame = intervalFrame;
			 this.runCnt = runCnt;
			 this.callback = callback;
			 this.args = args;
			 this.lastDealFrame = lastDealFrame;
		}
	}

	class TimeSchedule {
		public float startTime;
		public float intervalTime;
		public int runCnt;
		public ScheduleCallback callback;
		public object args;

		public float lastDealTime;
		public TimeSchedule(float startTime, float intervalTime, int runCnt,
		 ScheduleCallback callback, object args, float lastDealTime) {
			 this.startTime = startTime;
			 this.intervalTime = intervalTime;
			 this.runCnt = runCnt;
			 this.callback = callback;
			 this.args = args;
			 this.lastDealTime = lastDealTime;
		}
	}

	void DealWithFrameSchedule() {
		if (UtilArray.IsNullOrEmpty(frameScheduleDic)) return;
		int nowFrame = Time.frameCount;

		List<int> removeIdList = new List<int>();
		// Looping over a copy of the keys lets callbacks add or remove schedules mid-pass. New
		// entries wait for the next Update, and removed ids fail the ContainsKey check.
		List<int> idList = new List<int>(frameScheduleDic.Keys);
		for (int i = 0; i < idList.Count; i++) {
			int id = idList[i];
			FrameSchedule schedule = frameScheduleDic.ContainsKey(id) ? frameScheduleDic[id] : null;
			if (schedule == null) {
				removeIdList.Add(id);
				continue;
			}
			if (schedule.startFrame > nowFrame) continue;
			//deal
			int dealCnt = nowFrame - schedule.lastDealFrame;
			if (dealCnt < 0) {//异常问题 时钟重复出现异常情况
				removeIdList.Add(id);
				continue;
			}
			else if (dealCnt >= schedule.intervalFrame){
				// Only a positive runCnt counts down, so a runCnt below 0 repeats forever. An
				// entry whose count reaches 0, or that was created with 0, is removed after this
				// callback.
				if (schedule.runCnt > 0) {
					schedule.runCnt--;
				}
				if (schedule.runCnt == 0) {
					removeIdList.Add(id);
				}
				else {
					// The next interval is measured from the frame that actually fired, so a late
					// pass delays every later run.
					schedule.lastDealFrame = nowFrame;
				}
				if (schedule.callback != null) {
					schedule.callback(schedule.args);
				}
			}
		}

		foreach (int id in removeIdList) {
			frameScheduleDic.Remove(id);
		}
	}

	void DealWithTimeSchedule() {
		if (UtilArray.IsNullOrEmpty(timeScheduleDic)) return;
		float nowTime = Time.realtimeSinceStartup;

		List<int> removeIdList = new List<int>();
		List<int> idList = new List<int>(timeScheduleDic.Keys);
		for (int i = 0; i < idList.Count; i++) {
			int id = idList[i];
			TimeSchedule schedule = timeScheduleDic.ContainsKey(id) ? timeScheduleDic[id] : null;
			if (schedule == null) {
				removeIdList.Add(id);
				continue;
			}
			if (schedule.startTime > nowTime) continue;
			//deal
			float dealCnt = nowTime - schedule.lastDealTime;
			if (dealCnt < 0) {
				removeIdList.Add(id);
				continue;
			}
			else if (dealCnt >= schedule.intervalTime){
				if (schedule.runCnt > 0) {
					schedule.runCnt--;
				}
				if (schedule.runCnt == 0) {
					removeIdList.Add(id);
				}
				else {
					schedule.lastDealTime = nowTime;
				}
				if (schedule.callback != null) {
					schedule.callback(schedule.args);
				}
			}
		}

		foreach (int id in removeIdList) {
			timeScheduleDic.Remove(id);
		}
	}

	void Update() {
		DealWithFrameSchedule();
		DealWithTimeSchedule();
	}

    public static int GetServerTime() {
        // Calls the Lua function globalValue.GetServerTime through CLuaManager and parses its
        // string form with int.Parse, which throws on a non-integer.
        return int.Parse(CLuaManager.getInstance().callFunctionByName("globalValue.GetServerTime").ToString());
    }

	/// <summary>
	/// 帧级别的事件调度,参数1是调度参数
	/// </summary>
    /// <param name="startFrame">开始事件的帧数，如果小于当前帧，当不存在循环调度时不执行，否则会立刻执行，后续循环按预期在下一次执行</param>
    /// <param name="intervalFrame">事件调度间隔</param>
    /// <param name="runCnt">调度次数 大于0时表示执行n次，否则表示无限执行</param>
    /// <param name="callback">时间调度，参数1是调度参数</param>
    /// <param name="args">调度的参数</param>
    /// <returns></returns>
    public static int ScheduleFrame(int startFrame, int intervalFrame, int runCnt, ScheduleCallback callback, object args) {
		// A start equal to Time.frameCount is accepted; only an earlier frame is refused with 0.
		if (startFrame < Time.frameCount) {
			DB.LogWarning("schedule frame should big than Time.frameCount");
			return 0;
		}
		int id = SingletonMono<TimeManager>.Instance.GetNextScheduleId();
		FrameSchedule schedule = new FrameSchedule(startFrame, intervalFrame, runCnt, callback, args, startFrame);
		SingletonMono<TimeManager>.Instance.frameScheduleDic[id] = schedule;
		return id;
	}

    /// <summary>
	/// 时间调度
	/// </summary>
    /// <param name="startTime">开始的时间，时间小于当前时会根据fixTime处理</param>
    /// <param name="intervalTime">时间调度间隔</param>
    /// <param name="runCnt">调度次数</param>
    /// <param name="callback">时间调度响应 参数1：调度参数</param>
    /// <param name="args">调度参数</param>
    /// <param name="fixTime">如果当前时间大于启动时间，则修改启动时间为当前时间（启动时间=Time.realtimeSinceStartup）</param>
    /// <returns>调度id，小于0表示调度失败，等于0表示开始时间小于当前时间</returns>
	public static int ScheduleTime(float startTime, float intervalTime, int runCnt,
	 ScheduleCallback callback, object args, bool fixTime) {
		// With fixTime, a past start runs the callback at once and counts that as one run. A
		// runCnt of 1 stops there and returns 0 with nothing stored; otherwise the rest is
		// scheduled from now.
		if (startTime < Time.realtimeSinceStartup) {
			if (fixTime) {
				callback(args);
				if (runCnt > 0 && --runCnt == 0) return 0;
				startTime = Time.realtimeSinceStartup;
			}else {
				DB.LogWarning("schedule time should big than Time.realtimeSinceStartup");
				return 0;
			}
		}
		int id = SingletonMono<TimeManager>.Instance.GetNextScheduleId();
		TimeSchedule schedule = new TimeSchedule(startTime, intervalTime, runCnt, callback, args, startTime);
		SingletonMono<TimeManager>.Instance.timeScheduleDic[id] = schedule;
		return id;
	}

    /// <summary>
    /// 移除调度数据
    /// </summary>
    /// <param name="id">调度id</param>
    /// <returns>true成功，false失败</returns>
	public static bool RemoveSchedule(int id) {
		if (id <= 0) return false;
		if (SingletonMono<TimeManager>.Instance.frameScheduleDic.ContainsKey(id)) {
			SingletonMono<TimeManager>.Instance.frameScheduleDic.Remove(id);
			return true;
		}
		else if (SingletonMono<TimeManager>.Instance.timeScheduleDic.ContainsKey(id)) {
			SingletonMono<TimeManager>.Instance.timeScheduleDic.Remove(id);
			return true;
		}
		return false;
	}

    /// <summary>
    /// 延时执行回调
    /// </summary>
    /// <param name="afterTime">延时时长</param>
    /// <param name="callback">回调函数</param>
    /// <param name="args">调度参数</param>
    /// <returns></returns>
	public static int RunAfterTime(float afterTime, ScheduleCallback callback, object args) {
		// This is a single run with interval 0. A negative afterTime runs the callback immediately
		// and returns 0.
		return ScheduleTime(Time.realtimeSinceStartup + afterTime, 0f, 1, callback, args, true);
	}

    /// <summary>
    /// 延迟执行回调
    /// </summary>
    /// <param name="afterFrame">延时的帧数</param>
    /// <param name="callback">回调函数</param>
    /// <param name="args">调度参数</param>
    /// <returns>调度的id</returns>
	public static int RunAfterFrame(int afterFrame, ScheduleCallback callback, object args = null) {
		// Example: afterFrame 2 at frame 50 fires on the frame pass at frame 52; a negative
		// afterFrame is refused with 0.
		return ScheduleFrame(Time.frameCount + afterFrame, 0, 1, callback, args);
	}

    /// <summary>
    /// 以时间为单位，循环执行某个调度响应
    /// </summary>
    /// <param name="intervalTime">调度间隔</param>
    /// <param name="callback">事件响应</param>
    /// <param name="args">调度参数</param>
    /// <returns></returns>
	public static int RunTimeEvery(float intervalTime, ScheduleCallback callback, object args) {
		// Start 0 is already past, so fixTime fires the callback immediately and then every
		// intervalTime seconds with no end.
		return ScheduleTime(0f, intervalTime, -1, callback, args, true);
	}

    /// <summary>
    /// 以帧为单位，循环执行某个调度响应
    /// </summary>
    /// <param name="interval">调度间隔 帧</param>
    /// <param name="callback">事件响应</param>
    /// <param name="args">调度参数</param>
    /// <returns></returns>
	public static int RunFrameEvery(int interval, ScheduleCallback callback, object args) {
		return ScheduleFrame(Time.frameCount, interval, -1, callback, args);
	}

    /// <summary>
    /// 在服务器某个时间点执行某个事件
    /// </summary>
    /// <param name="serverTime">服务器时间</param>
    /// <param name="callback">事件响应</param>
    /// <param name="args">调度参数</param>
    /// <returns></returns>
    public static int RunAtServerTime(int serverTime, ScheduleCallback callback, object args) {
		// The server-time difference is used as seconds of delay; a target already passed runs the
		// callback at once.
		return RunAfterTime(serverTime - GetServerTime(), callback, args);
	}

    /// <summary>
    /// 在下一个自然日凌晨0点执行
    /// </summary>
    /// <param name="callback"></param>
    /// <param name="args"></param>
    /// <returns>调度id</returns>
    public static int RunAtNewDay(ScheduleCallback callback, object args) {
		// The first delay is the gap from UtilTime.GetTimeStamp() to UtilTime.GetNextTimeStamp(0,
		// 0, 0). After that it repeats every 24*3600 = 86400 realtime seconds with no end.
		return ScheduleTime(Time.realtimeSinceStartup + (UtilTime.GetNextTimeStamp(0, 0, 0) - UtilTime.GetTimeStamp()), 24*3600f, -1, callback, args, true);
	}
}
