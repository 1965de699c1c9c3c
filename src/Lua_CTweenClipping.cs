/*
 * Exposes CTweenClipping to Lua through SLua: the instance method Reset plus five read-write
 * instance fields (uiPanel, form, to, time, changePos). Each wrapper resolves the receiver from
 * slot 1 with checkSelf, converts any argument from slot 2, and pushes true before a getter's
 * value. Getters return 2 and setters or Reset return 1. reg registers the type with MonoBehaviour
 * as base and no Lua constructor, and every member is flagged as an instance member.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CTweenClipping : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Reset(IntPtr l) {
		try {
			CTweenClipping self=(CTweenClipping)checkSelf(l);
			// Reset takes no arguments beyond the receiver and pushes no result, only the success
			// flag.
			self.Reset();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_uiPanel(IntPtr l) {
		try {
			CTweenClipping self=(CTweenClipping)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.uiPanel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_uiPanel(IntPtr l) {
		try {
			CTweenClipping self=(CTweenClipping)checkSelf(l);
			UIPanel v;
			// The value must convert to a UIPanel object; a failed conversion goes to error before
			// the field changes.
			checkType(l,2,out v);
			self.uiPanel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_form(IntPtr l) {
		try {
			CTweenClipping self=(CTweenClipping)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.form);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_form(IntPtr l) {
		try {
			CTweenClipping self=(CTweenClipping)checkSelf(l);
			UnityEngine.Vector2 v;
			// A Vector2 is a struct, so the field receives its own copy.
			checkType(l,2,out v);
			self.form=v;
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
			CTweenClipping self=(CTweenClipping)checkSelf(l);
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
			CTweenClipping self=(CTweenClipping)checkSelf(l);
			UnityEngine.Vector2 v;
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
	static public int get_time(IntPtr l) {
		try {
			CTweenClipping self=(CTweenClipping)checkSelf(l);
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
			CTweenClipping self=(CTweenClipping)checkSelf(l);
			System.Double v;
			// Unlike the float fields in the other wrappers, time is a Double, so the Lua number
			// is stored without narrowing.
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
	static public int get_changePos(IntPtr l) {
		try {
			CTweenClipping self=(CTweenClipping)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.changePos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_changePos(IntPtr l) {
		try {
			CTweenClipping self=(CTweenClipping)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			// Same Vector2 conversion as form and to; the value is taken from slot 2.
			self.changePos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CTweenClipping");
		addMember(l,Reset);
		addMember(l,"uiPanel",get_uiPanel,set_uiPanel,true);
		// The member is registered under the field's own spelling, form, so Lua must use that
		// name.
		addMember(l,"form",get_form,set_form,true);
		addMember(l,"to",get_to,set_to,true);
		addMember(l,"time",get_time,set_time,true);
		addMember(l,"changePos",get_changePos,set_changePos,true);
		createTypeMetatable(l,null, typeof(CTweenClipping),typeof(UnityEngine.MonoBehaviour));
	}
}
