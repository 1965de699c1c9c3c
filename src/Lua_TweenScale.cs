/*
 * Registers TweenScale with Lua as a UITweener subtype, with no members and no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenScale : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenScale");
		createTypeMetatable(l,null, typeof(TweenScale),typeof(UITweener));
	}
}
