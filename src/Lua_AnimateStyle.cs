/*
 * Registers the three AnimateStyle enum members by name for Lua scripts.
 */
using SLua;
using System;
[UnityEngine.Scripting.Preserve]
public class Lua_AnimateStyle : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"AnimateStyle");
		addMember(l,(int)AnimateStyle.None,"None");
		addMember(l,(int)AnimateStyle.Smoothly,"Smoothly");
		addMember(l,(int)AnimateStyle.TweenPosition,"TweenPosition");
		// Pops the enum table that getEnumTable left on the stack.
		LuaDLL.lua_pop(l, 1);
	}
}
