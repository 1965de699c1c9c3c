/*
 * Exposes TimelineEfx.TAOIUpdateAttrData to Lua through SLua with a constructor callback, getter
 * and setter pairs for m_nAvatarID, m_vecAttr and m_nType, and reg, which builds the type table.
 * Every callback reads its arguments from the Lua stack, pushes true and then any result, and
 * returns how many values it pushed. Exceptions are caught and handed to error rather than
 * escaping into native Lua code. reg must run before scripts can use the type, and it links the
 * metatable to TimelineEfx.TAOIData as the parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TimelineEfx_TAOIUpdateAttrData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			TimelineEfx.TAOIUpdateAttrData o;
			// Built with the parameterless constructor, and no Lua arguments are read, so every
			// field starts at its default until a setter assigns it.
			o=new TimelineEfx.TAOIUpdateAttrData();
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
	static public int get_m_nAvatarID(IntPtr l) {
		try {
			TimelineEfx.TAOIUpdateAttrData self=(TimelineEfx.TAOIUpdateAttrData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_nAvatarID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_nAvatarID(IntPtr l) {
		try {
			TimelineEfx.TAOIUpdateAttrData self=(TimelineEfx.TAOIUpdateAttrData)checkSelf(l);
			System.UInt32 v;
			// Position 1 holds the object itself, so the new value comes from position 2. A value
			// that cannot convert to UInt32 throws here and ends in the catch, leaving m_nAvatarID
			// unchanged.
			checkType(l,2,out v);
			self.m_nAvatarID=v;
			pushValue(l,true);
			// Setters push only the success flag, which is why they return 1 while getters return
			// 2.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_vecAttr(IntPtr l) {
		try {
			TimelineEfx.TAOIUpdateAttrData self=(TimelineEfx.TAOIUpdateAttrData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_vecAttr);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_vecAttr(IntPtr l) {
		try {
			TimelineEfx.TAOIUpdateAttrData self=(TimelineEfx.TAOIUpdateAttrData)checkSelf(l);
			System.Collections.Generic.List<TimelineEfx.TAvatarAttr> v;
			checkType(l,2,out v);
			self.m_vecAttr=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_nType(IntPtr l) {
		try {
			TimelineEfx.TAOIUpdateAttrData self=(TimelineEfx.TAOIUpdateAttrData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_nType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_nType(IntPtr l) {
		try {
			TimelineEfx.TAOIUpdateAttrData self=(TimelineEfx.TAOIUpdateAttrData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.m_nType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TimelineEfx.TAOIUpdateAttrData");
		addMember(l,"m_nAvatarID",get_m_nAvatarID,set_m_nAvatarID,true);
		addMember(l,"m_vecAttr",get_m_vecAttr,set_m_vecAttr,true);
		addMember(l,"m_nType",get_m_nType,set_m_nType,true);
		createTypeMetatable(l,constructor, typeof(TimelineEfx.TAOIUpdateAttrData),typeof(TimelineEfx.TAOIData));
	}
}
