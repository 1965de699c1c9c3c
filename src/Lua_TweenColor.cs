/*
 * Registers TweenColor with Lua as deriving from UITweener, with no extra members or constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenColor : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenColor");
		createTypeMetatable(l,null, typeof(TweenColor),typeof(UITweener));
	}
}
