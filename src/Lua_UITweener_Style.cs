/*
 * Fetches the UITweener.Style enum table for Lua but adds no members to it.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UITweener_Style : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"UITweener.Style");
		LuaDLL.lua_pop(l, 1);
	}
}
