/*
 * Callbacks that take one object, log the value passed as args beside the current realtime or
 * frame count, and fit TimeManager's schedule calls; Test is empty.
 */
using UnityEngine;

public class TimeManagerTest {

	public void Test () {
	}
	
	void runAfterTime(object obj) {
		Debug.Log("RunAfterTime 开始时间 " + obj + " ，结束时间" + Time.realtimeSinceStartup);
	}

	void runAfterFrame(object obj) {
		Debug.Log("RunAfterFrame 开始帧 " + obj + " ，结束帧" + Time.frameCount);
	}

	void runTimeEvery(object obj) {
		Debug.Log("RunTimeEvery 开始时间 " + obj + " ，当前时间" + Time.realtimeSinceStartup);
	}

	void runFrameEvery(object obj) {
		Debug.Log("RunFrameEvery 开始帧 " + obj + " ，当前帧" + Time.frameCount);
	}
}
