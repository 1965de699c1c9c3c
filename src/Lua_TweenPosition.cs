/*
 * Exposes the from and to Vector3 fields of TweenPosition to Lua as read/write instance properties
 * and registers the type under UITweener. No constructor is passed to createTypeMetatable, so
 * scripts work with existing instances rather than creating them here. Each getter pushes true and
 * the vector, and each setter reads a Vector3 from stack position 2 and assigns it.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenPosition : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_from(IntPtr l) {
		try {
			TweenPosition self=(TweenPosition)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.from);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_from(IntPtr l) {
		try {
			TweenPosition self=(TweenPosition)checkSelf(l);
			UnityEngine.Vector3 v;
			// A value that cannot be read as a Vector3 throws before the assignment, which leaves
			// from unchanged.
			checkType(l,2,out v);
			self.from=v;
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
			TweenPosition self=(TweenPosition)checkSelf(l);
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
			TweenPosition self=(TweenPosition)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.to=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenPosition");
		addMember(l,"from",get_from,set_from,true);
		addMember(l,"to",get_to,set_to,true);
		createTypeMetatable(l,null, typeof(TweenPosition),typeof(UITweener));
	}
}
