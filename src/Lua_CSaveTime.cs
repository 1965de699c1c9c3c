/*
 * Exposes the four public fields of CSaveTime (targetKey, eventID, time, isTrigger) to Lua as
 * read-write instance properties through SLua. Each getter takes the receiver from slot 1 and
 * pushes true then the field value. Each setter converts slot 2 to the field's type and assigns it
 * directly, pushing only true. reg registers the type table as CSaveTime and bases its metatable
 * on MonoBehaviour, with no Lua constructor. No method of CSaveTime is exposed, so Lua can only
 * read and write these fields.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CSaveTime : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_targetKey(IntPtr l) {
		try {
			CSaveTime self=(CSaveTime)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.targetKey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_targetKey(IntPtr l) {
		try {
			CSaveTime self=(CSaveTime)checkSelf(l);
			System.String v;
			// A Lua nil is expected to reach the string field as null; no emptiness or format
			// check happens here.
			checkType(l,2,out v);
			self.targetKey=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_eventID(IntPtr l) {
		try {
			CSaveTime self=(CSaveTime)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.eventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_eventID(IntPtr l) {
		try {
			CSaveTime self=(CSaveTime)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.eventID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_time(IntPtr l) {
		try {
			CSaveTime self=(CSaveTime)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.time);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_time(IntPtr l) {
		try {
			CSaveTime self=(CSaveTime)checkSelf(l);
			// The Lua number is narrowed to a single-precision float before it is stored, so a
			// value such as 0.1 reads back slightly different.
			System.Single v;
			checkType(l,2,out v);
			self.time=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isTrigger(IntPtr l) {
		try {
			CSaveTime self=(CSaveTime)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isTrigger);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isTrigger(IntPtr l) {
		try {
			CSaveTime self=(CSaveTime)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// The value must convert to a C# bool; the wrapper performs no coercion of its own.
			self.isTrigger=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CSaveTime");
		// The trailing true on each entry marks it as an instance member, so Lua must access it
		// through a CSaveTime object.
		addMember(l,"targetKey",get_targetKey,set_targetKey,true);
		addMember(l,"eventID",get_eventID,set_eventID,true);
		addMember(l,"time",get_time,set_time,true);
		addMember(l,"isTrigger",get_isTrigger,set_isTrigger,true);
		createTypeMetatable(l,null, typeof(CSaveTime),typeof(UnityEngine.MonoBehaviour));
	}
}
