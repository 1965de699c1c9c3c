/*
 * Makes CGetLabelWidth callable from Lua. reg builds a type table with the static GetWidth wrapper
 * and a constructor. Each wrapper pushes true ahead of any result and passes exceptions to error.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CGetLabelWidth : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as a native callback target, which ahead-of-time
	/// platforms such as IL2CPP need before Lua can call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CGetLabelWidth o;
			o=new CGetLabelWidth();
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
	static public int GetWidth_s(IntPtr l) {
		try {
			UnityEngine.Component a1;
			// The component is read from stack index 1 because GetWidth_s wraps a static method
			// and there is no self argument.
			checkType(l,1,out a1);
			var ret=CGetLabelWidth.GetWidth(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CGetLabelWidth");
		addMember(l,GetWidth_s);
		createTypeMetatable(l,constructor, typeof(CGetLabelWidth));
	}
}
