/*
 * Registers TweenDrop for Lua as a UITweener subtype, with no members and no constructor callback.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenDrop : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenDrop");
		createTypeMetatable(l,null, typeof(TweenDrop),typeof(UITweener));
	}
}
