/*
 * Exposes TimeManager's static scheduling and server-time methods to Lua scripts through SLua.
 * Each _s wrapper reads its arguments from the Lua stack by position, starting at 1 because the
 * calls are static and take no self. It forwards them to TimeManager, then pushes true followed by
 * the result and returns 2 as the count of values left for Lua. Exceptions are caught and handed
 * to error, so none escapes the callback. reg must run against a Lua state to build the
 * TimeManager type table from these wrappers.
 */
using System;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Lua_TimeManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int GetServerTime_s(IntPtr l) {
		try {
			// GetServerTime takes no Lua arguments, so the stack is not read before the call.
			int ret=TimeManager.GetServerTime();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int ScheduleFrame_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			ScheduleCallback a4;
			// Argument 4 must be a Lua function that checkDelegate can turn into a
			// ScheduleCallback, and argument 5 is passed through as an untyped object.
			checkDelegate(l,4,out a4);
			System.Object a5;
			checkType(l,5,out a5);
			System.Int32 ret=TimeManager.ScheduleFrame(a1,a2,a3,a4,a5);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	public static int ScheduleTime_s(IntPtr l) {
		try {
			float a1;
			checkType(l,1,out a1);
			float a2;
			checkType(l,2,out a2);
			int a3;
			checkType(l,3,out a3);
			ScheduleCallback a4;
			checkDelegate(l,4,out a4);
			System.Object a5;
			checkType(l,5,out a5);
			bool a6;
			checkType(l,6,out a6);
			// ScheduleTime differs from ScheduleFrame in taking floats for its first two arguments
			// and an extra bool at position 6.
			int ret=TimeManager.ScheduleTime(a1,a2,a3,a4,a5,a6);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int RemoveSchedule_s(IntPtr l) {
		try {
			int a1;
			checkType(l,1,out a1);
			// The bool from RemoveSchedule follows the success flag, so Lua gets two values even
			// when the result is false.
			System.Boolean ret=TimeManager.RemoveSchedule(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int RunAfterTime_s(IntPtr l) {
		try {
			// RunAfterTime, RunAfterFrame, RunTimeEvery, RunFrameEvery and RunAtServerTime share
			// one layout: a number at 1, the callback at 2 and the object at 3. Only the first
			// argument's type differs between float and int.
			float a1;
			checkType(l,1,out a1);
			ScheduleCallback a2;
			checkDelegate(l,2,out a2);
			System.Object a3;
			checkType(l,3,out a3);
			System.Int32 ret=TimeManager.RunAfterTime(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int RunAfterFrame_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			ScheduleCallback a2;
			checkDelegate(l,2,out a2);
			System.Object a3;
			checkType(l,3,out a3);
			System.Int32 ret=TimeManager.RunAfterFrame(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int RunTimeEvery_s(IntPtr l) {
		try {
			float a1;
			checkType(l,1,out a1);
			ScheduleCallback a2;
			checkDelegate(l,2,out a2);
			System.Object a3;
			checkType(l,3,out a3);
			System.Int32 ret=TimeManager.RunTimeEvery(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int RunFrameEvery_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			ScheduleCallback a2;
			checkDelegate(l,2,out a2);
			System.Object a3;
			checkType(l,3,out a3);
			System.Int32 ret=TimeManager.RunFrameEvery(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int RunAtServerTime_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			ScheduleCallback a2;
			checkDelegate(l,2,out a2);
			System.Object a3;
			checkType(l,3,out a3);
			System.Int32 ret=TimeManager.RunAtServerTime(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int RunAtNewDay_s(IntPtr l) {
		try {
			ScheduleCallback a1;
			// RunAtNewDay has no leading number, so the callback sits at position 1 and the object
			// at 2.
			checkDelegate(l,1,out a1);
			System.Object a2;
			checkType(l,2,out a2);
			System.Int32 ret=TimeManager.RunAtNewDay(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	
	
	[Preserve]
	static public void reg(IntPtr l) {
		// The type table must be opened first so that every following addMember lands in it.
		getTypeTable(l,"TimeManager");
		addMember(l, GetServerTime_s);
		addMember(l, ScheduleFrame_s);
		addMember(l, ScheduleTime_s);
		addMember(l, RemoveSchedule_s);
		addMember(l, RunAfterTime_s);
		addMember(l, RunAfterFrame_s);
		addMember(l, RunTimeEvery_s);
		addMember(l, RunFrameEvery_s);
		addMember(l, RunAtServerTime_s);
		addMember(l, RunAtNewDay_s);
		// Passing null as the constructor gives Lua no way to create a TimeManager.
		// SingletonMono<TimeManager> is named as the base type for the metatable.
		createTypeMetatable(l,null, typeof(TimeManager),typeof(SingletonMono<TimeManager>));
	}
}
