/*
 * Registers MSAA levels for Lua with their enum values 1, 2, 4 and 8, not a running index, then
 * pops the table.
 */
using System;
using SLua;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_Universal_MsaaQuality : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"UnityEngine.Rendering.Universal.MsaaQuality");
		addMember(l,1,"Disabled");
		addMember(l,2,"_2x");
		addMember(l,4,"_4x");
		addMember(l,8,"_8x");
		LuaDLL.lua_pop(l, 1);
	}
}
