/*
 * Registers TweenTab with Lua as deriving from UITweener, with no members or constructor of its
 * own.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenTab : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenTab");
		createTypeMetatable(l,null, typeof(TweenTab),typeof(UITweener));
	}
}
