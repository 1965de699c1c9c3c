/*
 * Registers TweenGrey for Lua as deriving from UITweener, with no extra members or constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenGrey : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenGrey");
		createTypeMetatable(l,null, typeof(TweenGrey),typeof(UITweener));
	}
}
