/*
 * Exposes the nested type CClipEvent.ClipSata to Lua with a constructor and two instance
 * properties: uid, a UInt32, and ParamSe, a string array. Getters push the field after a true
 * status. Setters convert the value in slot 2, assign it, and reply with the status alone.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CClipEvent_ClipSata : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CClipEvent.ClipSata o;
			o=new CClipEvent.ClipSata();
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
	static public int get_uid(IntPtr l) {
		try {
			CClipEvent.ClipSata self=(CClipEvent.ClipSata)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.uid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_uid(IntPtr l) {
		try {
			CClipEvent.ClipSata self=(CClipEvent.ClipSata)checkSelf(l);
			System.UInt32 v;
			// The Lua number in slot 2 is converted to UInt32 before it is stored in uid.
			checkType(l,2,out v);
			self.uid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ParamSe(IntPtr l) {
		try {
			CClipEvent.ClipSata self=(CClipEvent.ClipSata)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ParamSe);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ParamSe(IntPtr l) {
		try {
			CClipEvent.ClipSata self=(CClipEvent.ClipSata)checkSelf(l);
			System.String[] v;
			// checkArray is used instead of checkType because the field is an array, so a Lua
			// table of strings converts to string[]. The field then takes the new array as a
			// whole.
			checkArray(l,2,out v);
			self.ParamSe=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The type table is named with the dotted nested path, so Lua scripts reach this type as
		// CClipEvent.ClipSata.
		getTypeTable(l,"CClipEvent.ClipSata");
		addMember(l,"uid",get_uid,set_uid,true);
		addMember(l,"ParamSe",get_ParamSe,set_ParamSe,true);
		createTypeMetatable(l,constructor, typeof(CClipEvent.ClipSata));
	}
}
