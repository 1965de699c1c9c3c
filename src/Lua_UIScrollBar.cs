/*
 * Registers UIScrollBar with no members of its own, so Lua reaches UIProgressBar members through
 * the parent metatable.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIScrollBar : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIScrollBar");
		createTypeMetatable(l,null, typeof(UIScrollBar),typeof(UIProgressBar));
	}
}
