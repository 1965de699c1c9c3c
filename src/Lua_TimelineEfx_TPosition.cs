/*
 * Lets Lua create TimelineEfx.TPosition objects and read or write their x, y and z components as
 * Single values. Each accessor resolves self from stack position 1 and pushes a true success flag,
 * then pushes or stores the value. Any exception is routed to error. reg names the type, adds the
 * three members as instance properties, and builds the metatable with the constructor attached and
 * no parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TimelineEfx_TPosition : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			TimelineEfx.TPosition o;
			// The constructor takes no Lua arguments, so x, y and z begin at the defaults the type
			// gives them.
			o=new TimelineEfx.TPosition();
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
	static public int get_x(IntPtr l) {
		try {
			TimelineEfx.TPosition self=(TimelineEfx.TPosition)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.x);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_x(IntPtr l) {
		try {
			TimelineEfx.TPosition self=(TimelineEfx.TPosition)checkSelf(l);
			System.Single v;
			// Lua numbers are double precision, so the value is narrowed to Single here. For
			// example, 0.1 is stored as the nearest float rather than exactly 0.1.
			checkType(l,2,out v);
			self.x=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_y(IntPtr l) {
		try {
			TimelineEfx.TPosition self=(TimelineEfx.TPosition)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.y);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_y(IntPtr l) {
		try {
			TimelineEfx.TPosition self=(TimelineEfx.TPosition)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.y=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_z(IntPtr l) {
		try {
			TimelineEfx.TPosition self=(TimelineEfx.TPosition)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.z);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_z(IntPtr l) {
		try {
			TimelineEfx.TPosition self=(TimelineEfx.TPosition)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.z=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TimelineEfx.TPosition");
		addMember(l,"x",get_x,set_x,true);
		addMember(l,"y",get_y,set_y,true);
		addMember(l,"z",get_z,set_z,true);
		createTypeMetatable(l,constructor, typeof(TimelineEfx.TPosition));
	}
}
