/*
 * Exposes GameProfiler to Lua. The bindings include methods that forward one Int32, Single or
 * Boolean, getter and setter pairs for four Boolean-valued features, and a
 * ForwardRendererType-keyed feature toggle with its lookup. There are also static helpers and
 * accessors for many fields. Callbacks whose names end in _s call static members and take any
 * argument from stack index 1; the others take the instance from index 1 through checkSelf and
 * their arguments from index 2. Only Instance and UNIT_MEM are static accessors, and reg registers
 * them with a false flag while every other property passes true. Each callback pushes true before
 * any result and returns the number of values it pushed, and an exception goes to error instead.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_GameProfiler : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DrawFPS(IntPtr l) {
		try {
			// The cast throws unless the value at index 1 is a GameProfiler. A dot call such as
			// GameProfiler.DrawFPS() therefore fails here, while a colon call on an instance
			// succeeds.
			GameProfiler self=(GameProfiler)checkSelf(l);
			self.DrawFPS();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DrawLog(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			// Like DrawFPS, this takes nothing but the instance and returns a count of 1 for the
			// flag.
			self.DrawLog();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBattery_s(IntPtr l) {
		try {
			// Static call: no self and no arguments are read. Whatever GetBattery returns follows
			// the flag, for two values in total.
			var ret=GameProfiler.GetBattery();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetWifi_s(IntPtr l) {
		try {
			// Same shape as GetBattery_s. The result of GetWifi comes after true, and the count is
			// 2.
			var ret=GameProfiler.GetWifi();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPlayerCount_s(IntPtr l) {
		try {
			// GetPlayerCount is also static and takes no arguments. Its return value is the second
			// value pushed.
			var ret=GameProfiler.GetPlayerCount();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CheckPing(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.String a1;
			// For prof:CheckPing(s), prof is at index 1 and s at index 2. CheckPing's own result,
			// if any, is not pushed, so the count stays 1.
			checkType(l,2,out a1);
			self.CheckPing(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFrameLimit(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Int32 a1;
			// The Int32 is passed on exactly as read. This callback applies no range check, so any
			// limits are up to SetFrameLimit itself.
			checkType(l,2,out a1);
			self.SetFrameLimit(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OpenAntiAlasing(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Int32 a1;
			// This reads one Int32 from index 2, like SetFrameLimit, and forwards it without
			// validation.
			checkType(l,2,out a1);
			self.OpenAntiAlasing(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRenderScale(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Single a1;
			// A Lua number such as 0.75 is read as a Single before SetRenderScale receives it.
			checkType(l,2,out a1);
			self.SetRenderScale(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OpenAnisotropic(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Boolean a1;
			// A Boolean read from index 2 is the only argument. Like the other setters here,
			// nothing but the flag is returned.
			checkType(l,2,out a1);
			self.OpenAnisotropic(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetTextureQuality(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// This forwards one Int32 unchecked, like SetFrameLimit and OpenAntiAlasing.
			self.SetTextureQuality(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFogEnable_s(IntPtr l) {
		try {
			System.Boolean a1;
			// Being static, this reads its flag from index 1. In Lua, t:f(x) means t.f(t, x), so a
			// colon call would put the table at index 1 and hand it to checkType as a Boolean.
			checkType(l,1,out a1);
			GameProfiler.SetFogEnable(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFogEnable_s(IntPtr l) {
		try {
			// This is the read side of SetFogEnable_s. Nothing is read from the stack, and
			// GetFogEnable's result follows the flag.
			var ret=GameProfiler.GetFogEnable();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetVolumBlur(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			// SetVolumBlur is the first of four setter and getter pairs, with Bloom, Fog and
			// HJRender following. Each setter takes one Boolean from index 2 and returns only the
			// flag.
			self.SetVolumBlur(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVolumBlur(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			// Each getter of those pairs reads only the instance and pushes its method's result
			// after true, for a count of 2.
			var ret=self.GetVolumBlur();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetVolumBloom(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			// This is the same Boolean-setter pattern as SetVolumBlur.
			self.SetVolumBloom(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVolumBloom(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			// The result of GetVolumBloom is pushed as the second value.
			var ret=self.GetVolumBloom();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetVolumFog(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			// This is the same Boolean-setter pattern as SetVolumBlur.
			self.SetVolumFog(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVolumFog(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			// The result of GetVolumFog is pushed as the second value.
			var ret=self.GetVolumFog();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetVolumHJRender(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			// This is the same Boolean-setter pattern as SetVolumBlur.
			self.SetVolumHJRender(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVolumHJRender(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			// The result of GetVolumHJRender is pushed as the second value.
			var ret=self.GetVolumHJRender();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FeaturesActiveSet(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			ForwardRendererType a1;
			// checkEnum reads the ForwardRendererType from index 2, then a string from index 3 and
			// a Boolean from index 4. A call such as prof:FeaturesActiveSet(t, s, b) lines up with
			// that order.
			checkEnum(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			self.FeaturesActiveSet(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FeaturesActiveGet(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			ForwardRendererType a1;
			checkEnum(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			// This takes the same first two arguments as FeaturesActiveSet, without the Boolean,
			// and pushes the result after true.
			var ret=self.FeaturesActiveGet(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateReporter_s(IntPtr l) {
		try {
			// CreateReporter, CreateHierarchyInspector, CreateMaskPanel and DestroyMaskPanel are
			// all static. They read nothing from the stack and return a count of 1.
			GameProfiler.CreateReporter();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateHierarchyInspector_s(IntPtr l) {
		try {
			GameProfiler.CreateHierarchyInspector();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateMaskPanel_s(IntPtr l) {
		try {
			// This runs the static CreateMaskPanel with no arguments, the same way as the call
			// above.
			GameProfiler.CreateMaskPanel();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DestroyMaskPanel_s(IntPtr l) {
		try {
			// DestroyMaskPanel takes no arguments either.
			GameProfiler.DestroyMaskPanel();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Instance(IntPtr l) {
		try {
			// Instance is static, so no self is checked. Whatever sits at index 1 is ignored.
			pushValue(l,true);
			pushValue(l,GameProfiler.Instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Instance(IntPtr l) {
		try {
			GameProfiler v;
			// No self is used, yet the value is read from index 2, so it must be the second value
			// on the stack. The write goes to the static GameProfiler.Instance rather than to any
			// one object.
			checkType(l,2,out v);
			GameProfiler.Instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UNIT_MEM(IntPtr l) {
		try {
			pushValue(l,true);
			// UNIT_MEM is read statically. reg passes null as its setter, so Lua can read it but
			// cannot write it through this binding.
			pushValue(l,GameProfiler.UNIT_MEM);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_LOG_FILE_PATH(IntPtr l) {
		try {
			// LOG_FILE_PATH is an instance member, as are the four FPS_LIMIT members below, so
			// each accessor needs a GameProfiler at index 1.
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LOG_FILE_PATH);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_LOG_FILE_PATH(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.String v;
			// The string from index 2 replaces LOG_FILE_PATH. If checkType throws, the old value
			// stays.
			checkType(l,2,out v);
			self.LOG_FILE_PATH=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_FPS_LIMIT_FIRST(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.FPS_LIMIT_FIRST);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_FPS_LIMIT_FIRST(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Int32 v;
			// The Int32 is stored without any range check. The same holds for
			// FPS_LIMIT_FIRST_TIME, FPS_LIMIT_SECOND and FPS_LIMIT_SECOND_TIME below.
			checkType(l,2,out v);
			self.FPS_LIMIT_FIRST=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_FPS_LIMIT_FIRST_TIME(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.FPS_LIMIT_FIRST_TIME);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_FPS_LIMIT_FIRST_TIME(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Int32 v;
			// This is the same Int32 setter shape as set_FPS_LIMIT_FIRST.
			checkType(l,2,out v);
			self.FPS_LIMIT_FIRST_TIME=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_FPS_LIMIT_SECOND(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.FPS_LIMIT_SECOND);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_FPS_LIMIT_SECOND(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Int32 v;
			// This is the same Int32 setter shape as set_FPS_LIMIT_FIRST.
			checkType(l,2,out v);
			self.FPS_LIMIT_SECOND=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_FPS_LIMIT_SECOND_TIME(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.FPS_LIMIT_SECOND_TIME);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_FPS_LIMIT_SECOND_TIME(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Int32 v;
			// This is the same Int32 setter shape as set_FPS_LIMIT_FIRST.
			checkType(l,2,out v);
			self.FPS_LIMIT_SECOND_TIME=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_eventFirst(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.eventFirst);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_eventFirst(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.String v;
			// eventFirst and eventSecond are both strings. Each setter assigns the value read from
			// index 2.
			checkType(l,2,out v);
			self.eventFirst=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_eventSecond(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.eventSecond);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_eventSecond(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.eventSecond=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pingTime(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pingTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pingTime(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Int32 v;
			// pingTime is an Int32 that can be written from Lua directly, apart from any value
			// CheckPing may produce.
			checkType(l,2,out v);
			self.pingTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isStartListener(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isStartListener);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isStartListener(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Boolean v;
			// isStartListener, isEnergyCons, isOpenRecord and isOpenGUI are all Booleans read from
			// index 2, and all are instance properties.
			checkType(l,2,out v);
			self.isStartListener=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isEnergyCons(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isEnergyCons);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isEnergyCons(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Boolean v;
			// This uses the same Boolean setter shape as set_isStartListener.
			checkType(l,2,out v);
			self.isEnergyCons=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isOpenRecord(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isOpenRecord);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isOpenRecord(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Boolean v;
			// This uses the same Boolean setter shape as set_isStartListener.
			checkType(l,2,out v);
			self.isOpenRecord=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isOpenGUI(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isOpenGUI);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isOpenGUI(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Boolean v;
			// This uses the same Boolean setter shape as set_isStartListener.
			checkType(l,2,out v);
			self.isOpenGUI=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontSizeFps(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fontSizeFps);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontSizeFps(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Int32 v;
			// fontSizeFps and fontSizeLog take any Int32, including zero or negative values, with
			// no check in this callback.
			checkType(l,2,out v);
			self.fontSizeFps=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontSizeLog(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fontSizeLog);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontSizeLog(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.fontSizeLog=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_rendererData(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rendererData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_rendererData(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			UnityEngine.Rendering.Universal.ForwardRendererData v;
			// rendererData, effectData, uiData, uiwaterData and huanjingData all hold a
			// ForwardRendererData from the Universal render pipeline. Each setter assigns only
			// what checkType returns from index 2.
			checkType(l,2,out v);
			self.rendererData=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_effectData(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.effectData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_effectData(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			UnityEngine.Rendering.Universal.ForwardRendererData v;
			// This is the same ForwardRendererData setter shape as set_rendererData.
			checkType(l,2,out v);
			self.effectData=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_uiData(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.uiData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_uiData(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			UnityEngine.Rendering.Universal.ForwardRendererData v;
			// This is the same ForwardRendererData setter shape as set_rendererData.
			checkType(l,2,out v);
			self.uiData=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_uiwaterData(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.uiwaterData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_uiwaterData(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			UnityEngine.Rendering.Universal.ForwardRendererData v;
			// This is the same ForwardRendererData setter shape as set_rendererData.
			checkType(l,2,out v);
			self.uiwaterData=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_huanjingData(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.huanjingData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_huanjingData(IntPtr l) {
		try {
			GameProfiler self=(GameProfiler)checkSelf(l);
			UnityEngine.Rendering.Universal.ForwardRendererData v;
			// This is the same ForwardRendererData setter shape as set_rendererData.
			checkType(l,2,out v);
			self.huanjingData=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"GameProfiler");
		// These addMember calls pass no name string, unlike the property registrations below, so
		// any name Lua sees comes from the delegate itself.
		addMember(l,DrawFPS);
		addMember(l,DrawLog);
		addMember(l,GetBattery_s);
		addMember(l,GetWifi_s);
		addMember(l,GetPlayerCount_s);
		addMember(l,CheckPing);
		addMember(l,SetFrameLimit);
		addMember(l,OpenAntiAlasing);
		addMember(l,SetRenderScale);
		addMember(l,OpenAnisotropic);
		addMember(l,SetTextureQuality);
		addMember(l,SetFogEnable_s);
		addMember(l,GetFogEnable_s);
		addMember(l,SetVolumBlur);
		addMember(l,GetVolumBlur);
		addMember(l,SetVolumBloom);
		addMember(l,GetVolumBloom);
		addMember(l,SetVolumFog);
		addMember(l,GetVolumFog);
		addMember(l,SetVolumHJRender);
		addMember(l,GetVolumHJRender);
		addMember(l,FeaturesActiveSet);
		addMember(l,FeaturesActiveGet);
		addMember(l,CreateReporter_s);
		addMember(l,CreateHierarchyInspector_s);
		addMember(l,CreateMaskPanel_s);
		addMember(l,DestroyMaskPanel_s);
		// Instance and UNIT_MEM pass false, matching their static reads. All later properties pass
		// true and read through checkSelf.
		addMember(l,"Instance",get_Instance,set_Instance,false);
		addMember(l,"UNIT_MEM",get_UNIT_MEM,null,false);
		addMember(l,"LOG_FILE_PATH",get_LOG_FILE_PATH,set_LOG_FILE_PATH,true);
		addMember(l,"FPS_LIMIT_FIRST",get_FPS_LIMIT_FIRST,set_FPS_LIMIT_FIRST,true);
		addMember(l,"FPS_LIMIT_FIRST_TIME",get_FPS_LIMIT_FIRST_TIME,set_FPS_LIMIT_FIRST_TIME,true);
		addMember(l,"FPS_LIMIT_SECOND",get_FPS_LIMIT_SECOND,set_FPS_LIMIT_SECOND,true);
		addMember(l,"FPS_LIMIT_SECOND_TIME",get_FPS_LIMIT_SECOND_TIME,set_FPS_LIMIT_SECOND_TIME,true);
		addMember(l,"eventFirst",get_eventFirst,set_eventFirst,true);
		addMember(l,"eventSecond",get_eventSecond,set_eventSecond,true);
		addMember(l,"pingTime",get_pingTime,set_pingTime,true);
		addMember(l,"isStartListener",get_isStartListener,set_isStartListener,true);
		addMember(l,"isEnergyCons",get_isEnergyCons,set_isEnergyCons,true);
		addMember(l,"isOpenRecord",get_isOpenRecord,set_isOpenRecord,true);
		addMember(l,"isOpenGUI",get_isOpenGUI,set_isOpenGUI,true);
		addMember(l,"fontSizeFps",get_fontSizeFps,set_fontSizeFps,true);
		addMember(l,"fontSizeLog",get_fontSizeLog,set_fontSizeLog,true);
		addMember(l,"rendererData",get_rendererData,set_rendererData,true);
		addMember(l,"effectData",get_effectData,set_effectData,true);
		addMember(l,"uiData",get_uiData,set_uiData,true);
		addMember(l,"uiwaterData",get_uiwaterData,set_uiwaterData,true);
		addMember(l,"huanjingData",get_huanjingData,set_huanjingData,true);
		// null means no constructor is registered. MonoBehaviour is named as the parent type, as
		// in the ExpballCtrl and FastBloom bindings.
		createTypeMetatable(l,null, typeof(GameProfiler),typeof(UnityEngine.MonoBehaviour));
	}
}
