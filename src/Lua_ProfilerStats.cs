/*
 * Binds the static helpers and two static screen-size fields of ProfilerStats for Lua. The five
 * method wrappers carry the _s suffix and never call checkSelf, so their arguments start at stack
 * slot 1, and the two fields are exposed read-only. reg passes null as the constructor and
 * MonoBehaviour as the base type, so Lua has no way to create a ProfilerStats through this
 * binding.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_ProfilerStats : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OpenOrClose_s(IntPtr l) {
		try {
			// OpenOrClose yields nothing, so only the success flag is pushed and the count is 1.
			ProfilerStats.OpenOrClose();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ToHunmanReadBytes_s(IntPtr l) {
		try {
			System.Int64 a1;
			// Slot 1, not 2, because a static wrapper has no receiver in front of its argument.
			checkType(l,1,out a1);
			var ret=ProfilerStats.ToHunmanReadBytes(a1);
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
	static public int GetMasterTextureLimit_s(IntPtr l) {
		try {
			// Parameterless static getters like this one push true and the returned value, giving
			// a count of 2.
			var ret=ProfilerStats.GetMasterTextureLimit();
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
	static public int GetAntiAliasing_s(IntPtr l) {
		try {
			var ret=ProfilerStats.GetAntiAliasing();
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
	static public int GetVSyncCount_s(IntPtr l) {
		try {
			var ret=ProfilerStats.GetVSyncCount();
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
	static public int get_screenWidthDevice(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ProfilerStats.screenWidthDevice);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_screenHeightDevice(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ProfilerStats.screenHeightDevice);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ProfilerStats");
		addMember(l,OpenOrClose_s);
		addMember(l,ToHunmanReadBytes_s);
		addMember(l,GetMasterTextureLimit_s);
		addMember(l,GetAntiAliasing_s);
		addMember(l,GetVSyncCount_s);
		// A null setter keeps the field read-only from Lua, and false, where the instance property
		// bindings pass true, matches a getter that reads a static field without checkSelf.
		addMember(l,"screenWidthDevice",get_screenWidthDevice,null,false);
		addMember(l,"screenHeightDevice",get_screenHeightDevice,null,false);
		createTypeMetatable(l,null, typeof(ProfilerStats),typeof(UnityEngine.MonoBehaviour));
	}
}
