/*
 * Exposes CExcuteOnClick to Lua through SLua. OnClick can be called from Lua, and onClick is a
 * readable and writable property holding a list of EventDelegate. reg registers both members on
 * the type table and chains the metatable to MonoBehaviour.
 */
using UnityEngine;
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CExcuteOnClick : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int OnClick(IntPtr l) {
		try {
			CExcuteOnClick self=(CExcuteOnClick)checkSelf(l);
			self.OnClick();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_onClick(IntPtr l) {
		try {
			CExcuteOnClick self=(CExcuteOnClick)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onClick);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_onClick(IntPtr l) {
		try {
			CExcuteOnClick self=(CExcuteOnClick)checkSelf(l);
			System.Collections.Generic.List<EventDelegate> v;
			// The list read from slot 2 replaces the whole field rather than being merged with the
			// existing entries.
			checkType(l,2,out v);
			self.onClick=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CExcuteOnClick");
		addMember(l,OnClick);
		addMember(l,"onClick",get_onClick,set_onClick,true);
		createTypeMetatable(l,null, typeof(CExcuteOnClick),typeof(UnityEngine.MonoBehaviour));
	}
}
