/*
 * Exposes the eventID and triggerByThis fields of CSendDragEvent to Lua as read-write instance
 * properties through SLua. The getters take the receiver from slot 1 and push true followed by the
 * value, while the setters convert slot 2 and assign it, pushing only true. reg registers them
 * with MonoBehaviour as base and no Lua constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CSendDragEvent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_eventID(IntPtr l) {
		try {
			CSendDragEvent self=(CSendDragEvent)checkSelf(l);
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
			CSendDragEvent self=(CSendDragEvent)checkSelf(l);
			System.String v;
			// The string is stored directly; no check for null or an empty string happens here.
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
	static public int get_triggerByThis(IntPtr l) {
		try {
			CSendDragEvent self=(CSendDragEvent)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.triggerByThis);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_triggerByThis(IntPtr l) {
		try {
			CSendDragEvent self=(CSendDragEvent)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.triggerByThis=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CSendDragEvent");
		addMember(l,"eventID",get_eventID,set_eventID,true);
		// Both entries are flagged true, so Lua reaches them through a CSendDragEvent instance.
		addMember(l,"triggerByThis",get_triggerByThis,set_triggerByThis,true);
		createTypeMetatable(l,null, typeof(CSendDragEvent),typeof(UnityEngine.MonoBehaviour));
	}
}
