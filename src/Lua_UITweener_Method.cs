/*
 * Registers the UITweener.Method enum table for Lua and adds each of its four values under its own
 * name as an integer.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UITweener_Method : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"UITweener.Method");
		addMember(l,(int)UITweener.Method.Linear,"Linear");
		addMember(l,(int)UITweener.Method.EaseIn,"EaseIn");
		addMember(l,(int)UITweener.Method.EaseOut,"EaseOut");
		addMember(l,(int)UITweener.Method.EaseInOut,"EaseInOut");
		LuaDLL.lua_pop(l, 1);
	}
}
