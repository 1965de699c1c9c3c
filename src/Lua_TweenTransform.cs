/*
 * Registers TweenTransform for Lua under UITweener, adding no members and no constructor callback.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenTransform : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenTransform");
		createTypeMetatable(l,null, typeof(TweenTransform),typeof(UITweener));
	}
}
