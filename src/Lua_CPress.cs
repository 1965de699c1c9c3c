/*
 * Lets Lua scripts read and write three fields of the CPress MonoBehaviour through SLua property
 * callbacks. Each getter pushes true and the field value and returns 2. Each setter reads the new
 * value from slot 2, assigns it to the instance in slot 1, and returns only the flag. reg
 * registers all three as instance properties and sets MonoBehaviour as the parent type.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CPress : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pressEventID(IntPtr l) {
		try {
			CPress self=(CPress)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pressEventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pressEventID(IntPtr l) {
		try {
			CPress self=(CPress)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.pressEventID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_clickEventID(IntPtr l) {
		try {
			CPress self=(CPress)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.clickEventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_clickEventID(IntPtr l) {
		try {
			CPress self=(CPress)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.clickEventID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pressTime(IntPtr l) {
		try {
			CPress self=(CPress)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pressTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pressTime(IntPtr l) {
		try {
			CPress self=(CPress)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.pressTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CPress");
		addMember(l,"pressEventID",get_pressEventID,set_pressEventID,true);
		addMember(l,"clickEventID",get_clickEventID,set_clickEventID,true);
		addMember(l,"pressTime",get_pressTime,set_pressTime,true);
		createTypeMetatable(l,null,typeof(CPress),typeof(UnityEngine.MonoBehaviour));
	}
}
