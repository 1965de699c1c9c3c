/*
 * Lets Lua create TimelineEfx.AvatarAttr objects and read or write their attrType and value fields
 * through SLua. reg builds the type table, adds each field as a getter and setter pair, and
 * installs constructor, which takes no arguments. Getters push true plus the field and return 2.
 * Setters read self from position 1 and the new value from position 2, then push only true and
 * return 1.
 */
using System;
using UnityEngine.Scripting;
using SLua;
using TimelineEfx;
[Preserve]
public class Lua_TimelineEfx_AvatarAttr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int constructor(IntPtr l) {
		try {
			AvatarAttr o = new AvatarAttr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TimelineEfx.AvatarAttr");
		addMember(l,"attrType",get_attrType,set_attrType,true);
		addMember(l,"value",get_value,set_value,true);
		createTypeMetatable(l,constructor, typeof(AvatarAttr));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_attrType(IntPtr l) {
		try {
			AvatarAttr self=(AvatarAttr)checkSelf(l);
			pushValue(l,true);
			// attrType crosses to Lua as its integer value, and set_attrType casts the integer
			// from luaL_checkinteger back to ATTR_TYPE.
			pushEnum(l,(int)self.attrType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_attrType(IntPtr l) {
		try {
			AvatarAttr self=(AvatarAttr)checkSelf(l);
			ATTR_TYPE v;
			v=(ATTR_TYPE)LuaDLL.luaL_checkinteger(l,2);
			self.attrType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_value(IntPtr l) {
		try {
			AvatarAttr self=(AvatarAttr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_value(IntPtr l) {
		try {
			AvatarAttr self=(AvatarAttr)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
