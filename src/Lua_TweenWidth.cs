/*
 * Makes TweenWidth known to Lua as a UITweener subtype, with no members and no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenWidth : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenWidth");
		createTypeMetatable(l,null, typeof(TweenWidth),typeof(UITweener));
	}
}
