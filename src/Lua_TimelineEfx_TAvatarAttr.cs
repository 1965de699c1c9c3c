/*
 * Binds TimelineEfx.TAvatarAttr for Lua, with a no-argument constructor and read/write access to
 * its two Int32 fields, attrkey and attrvalue. Getters push true and the field value, then return
 * 2. Setters read the new value from stack position 2, assign it, push true and return 1. reg
 * registers both fields as instance members and creates the metatable with no parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TimelineEfx_TAvatarAttr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			TimelineEfx.TAvatarAttr o;
			o=new TimelineEfx.TAvatarAttr();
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
	static public int get_attrkey(IntPtr l) {
		try {
			TimelineEfx.TAvatarAttr self=(TimelineEfx.TAvatarAttr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.attrkey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_attrkey(IntPtr l) {
		try {
			TimelineEfx.TAvatarAttr self=(TimelineEfx.TAvatarAttr)checkSelf(l);
			System.Int32 v;
			// A non-integer argument makes checkType throw, so attrkey keeps its old value and
			// error reports the failure.
			checkType(l,2,out v);
			self.attrkey=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_attrvalue(IntPtr l) {
		try {
			TimelineEfx.TAvatarAttr self=(TimelineEfx.TAvatarAttr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.attrvalue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_attrvalue(IntPtr l) {
		try {
			TimelineEfx.TAvatarAttr self=(TimelineEfx.TAvatarAttr)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.attrvalue=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TimelineEfx.TAvatarAttr");
		// The trailing true registers these as instance members, so each accessor resolves self
		// from position 1 through checkSelf.
		addMember(l,"attrkey",get_attrkey,set_attrkey,true);
		addMember(l,"attrvalue",get_attrvalue,set_attrvalue,true);
		createTypeMetatable(l,constructor, typeof(TimelineEfx.TAvatarAttr));
	}
}
