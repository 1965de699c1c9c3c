/*
 * Binds PhoneInfoAndroid to Lua as a constructible subtype of PhoneInfo. Calling the type from Lua
 * runs constructor, which creates a new object and returns true plus that object. Each method
 * wrapper takes the object from slot 1, calls a parameterless query and returns true plus its
 * result. reg adds twelve methods; GenDeviceID and GetDeviceUID are registered only on PhoneInfo.
 * PhoneInfo is named as the parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_PhoneInfoAndroid : LuaObject {
	/// <summary>
	/// The native-callback attribute lets AOT builds pass this static method to Lua, and Preserve
	/// keeps stripping from removing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			PhoneInfoAndroid o;
			o=new PhoneInfoAndroid();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDeviceID(IntPtr l) {
		try {
			// The cast requires slot 1 to hold a PhoneInfoAndroid. A plain PhoneInfo or another
			// subtype there throws, and the catch passes the exception to error.
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			var ret=self.GetDeviceID();
			// true comes first to mark success and the result second; returning 2 tells Lua how
			// many values were pushed.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			// Exceptions from the cast and from GetDeviceID itself both end up here.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetModel(IntPtr l) {
		try {
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			var ret=self.GetModel();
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
	static public int GetNetworkCode(IntPtr l) {
		try {
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			var ret=self.GetNetworkCode();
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
	static public int GetNetworkType(IntPtr l) {
		try {
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			var ret=self.GetNetworkType();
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
	static public int GetWifiLevel(IntPtr l) {
		try {
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			// Each remaining wrapper repeats this shape with no arguments, so only the called
			// method differs.
			var ret=self.GetWifiLevel();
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
	static public int GetResolution(IntPtr l) {
		try {
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			var ret=self.GetResolution();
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
	static public int GetOS(IntPtr l) {
		try {
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			var ret=self.GetOS();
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
	static public int GetTotalMemory(IntPtr l) {
		try {
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			var ret=self.GetTotalMemory();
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
	static public int GetAvailMemory(IntPtr l) {
		try {
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			// The memory figure comes straight from the PhoneInfoAndroid method; this wrapper does
			// no conversion.
			var ret=self.GetAvailMemory();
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
	static public int GetProvidersName(IntPtr l) {
		try {
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			var ret=self.GetProvidersName();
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
	static public int GetAddressIP(IntPtr l) {
		try {
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			var ret=self.GetAddressIP();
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
	static public int GetUuid(IntPtr l) {
		try {
			PhoneInfoAndroid self=(PhoneInfoAndroid)checkSelf(l);
			var ret=self.GetUuid();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Order matters: the type table comes first, then the members, then the metatable, which
		// also receives the constructor.
		getTypeTable(l,"PhoneInfoAndroid");
		addMember(l,GetDeviceID);
		addMember(l,GetModel);
		addMember(l,GetNetworkCode);
		addMember(l,GetNetworkType);
		addMember(l,GetWifiLevel);
		addMember(l,GetResolution);
		addMember(l,GetOS);
		addMember(l,GetTotalMemory);
		addMember(l,GetAvailMemory);
		addMember(l,GetProvidersName);
		addMember(l,GetAddressIP);
		addMember(l,GetUuid);
		// Passing constructor lets Lua create instances, and PhoneInfo is named as the parent
		// type.
		createTypeMetatable(l,constructor, typeof(PhoneInfoAndroid),typeof(PhoneInfo));
	}
}
