/*
 * Exposes CTweenRound to Lua through a static Begin that takes a GameObject and two numbers and
 * returns its result. It also exposes read-write from, to, radius, centerPosition and value, and
 * read-only angle and cachedTransform. Instance wrappers fetch the tween from Lua slot 1 and read
 * any new value from slot 2, while Begin_s has no self and reads its three arguments from slots 1
 * to 3. Every wrapper pushes true first and then any result, returns the count of values pushed,
 * and turns exceptions into Lua errors through error. reg builds the type table and chains the
 * metatable to UITweener.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CTweenRound : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Begin_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			// This is a static call, so argument numbering starts at 1, not at 2 as in the
			// instance wrappers where slot 1 is self; shifting these indexes would read the wrong
			// values.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			// Whatever Begin returns is pushed unchanged as the second value, after the success
			// flag.
			var ret=CTweenRound.Begin(a1,a2,a3);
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
	static public int get_from(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			pushValue(l,true);
			// Getters read the field at call time, so Lua sees the tween's current value, not a
			// value captured at registration.
			pushValue(l,self.from);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_from(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.from=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_to(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.to);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_to(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.to=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_radius(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.radius);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_radius(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.radius=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_centerPosition(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.centerPosition);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_centerPosition(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			// The Vector3 is read as a whole from slot 2 and assigned in one step to the field.
			self.centerPosition=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_angle(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			pushValue(l,true);
			// angle has only this getter; reg registers it with a null setter, so Lua has no
			// setter to call for it.
			pushValue(l,self.angle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_cachedTransform(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cachedTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_value(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_value(IntPtr l) {
		try {
			CTweenRound self=(CTweenRound)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			// value takes a Vector3 here, the same type that get_value pushes back.
			self.value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CTweenRound");
		addMember(l,Begin_s);
		addMember(l,"from",get_from,set_from,true);
		addMember(l,"to",get_to,set_to,true);
		addMember(l,"radius",get_radius,set_radius,true);
		addMember(l,"centerPosition",get_centerPosition,set_centerPosition,true);
		// angle and cachedTransform pass null as the setter, which leaves them read-only from Lua;
		// the other five members are read-write.
		addMember(l,"angle",get_angle,null,true);
		addMember(l,"cachedTransform",get_cachedTransform,null,true);
		addMember(l,"value",get_value,set_value,true);
		// A null constructor means Lua cannot create a CTweenRound by calling the type; UITweener
		// is given as the base type of the metatable.
		createTypeMetatable(l,null, typeof(CTweenRound),typeof(UITweener));
	}
}
