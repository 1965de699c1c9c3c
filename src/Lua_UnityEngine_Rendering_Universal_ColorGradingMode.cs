/*
 * Registers both color grading modes, 0 and 1, as a Lua enum table, then pops that table off the
 * stack.
 */
using System;
using SLua;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_Universal_ColorGradingMode : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"UnityEngine.Rendering.Universal.ColorGradingMode");
		addMember(l,0,"LowDynamicRange");
		addMember(l,1,"HighDynamicRange");
		LuaDLL.lua_pop(l, 1);
	}
}
