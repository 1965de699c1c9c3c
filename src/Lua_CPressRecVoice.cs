/*
 * Exposes five fields of the CPressRecVoice MonoBehaviour to Lua: three string event identifiers
 * and two float times, pressTime and maxTime. Each getter pushes a true flag and the field value
 * and returns 2. Each setter checks slot 2 against the field's type, assigns it to the instance
 * from slot 1, and returns 1. An exception from checkSelf or checkType stops the call before any
 * assignment and becomes an error result. reg registers all five as instance properties and sets
 * MonoBehaviour as the parent type.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CPressRecVoice : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pressEventID(IntPtr l) {
		try {
			CPressRecVoice self=(CPressRecVoice)checkSelf(l);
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
			CPressRecVoice self=(CPressRecVoice)checkSelf(l);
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
			CPressRecVoice self=(CPressRecVoice)checkSelf(l);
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
			CPressRecVoice self=(CPressRecVoice)checkSelf(l);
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
	static public int get_gestureEventID(IntPtr l) {
		try {
			CPressRecVoice self=(CPressRecVoice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.gestureEventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_gestureEventID(IntPtr l) {
		try {
			CPressRecVoice self=(CPressRecVoice)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.gestureEventID=v;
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
			CPressRecVoice self=(CPressRecVoice)checkSelf(l);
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
			CPressRecVoice self=(CPressRecVoice)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxTime(IntPtr l) {
		try {
			CPressRecVoice self=(CPressRecVoice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maxTime(IntPtr l) {
		try {
			CPressRecVoice self=(CPressRecVoice)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.maxTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CPressRecVoice");
		addMember(l,"pressEventID",get_pressEventID,set_pressEventID,true);
		addMember(l,"clickEventID",get_clickEventID,set_clickEventID,true);
		addMember(l,"gestureEventID",get_gestureEventID,set_gestureEventID,true);
		addMember(l,"pressTime",get_pressTime,set_pressTime,true);
		addMember(l,"maxTime",get_maxTime,set_maxTime,true);
		// Until this call runs, none of the getters and setters above can be reached from Lua, and
		// inherited MonoBehaviour members do not resolve on the instance.
		createTypeMetatable(l,null,typeof(CPressRecVoice),typeof(UnityEngine.MonoBehaviour));
	}
}
