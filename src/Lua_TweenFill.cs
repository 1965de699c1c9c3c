/*
 * Registers TweenFill with Lua under UITweener, with no members of its own and no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenFill : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenFill");
		createTypeMetatable(l,null, typeof(TweenFill),typeof(UITweener));
	}
}
