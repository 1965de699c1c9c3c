/*
 * Registers the three shader variant log levels, 0 to 2, as a Lua enum table and pops it off the
 * stack.
 */
using System;
using SLua;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_Universal_ShaderVariantLogLevel : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"UnityEngine.Rendering.Universal.ShaderVariantLogLevel");
		addMember(l,0,"Disabled");
		addMember(l,1,"OnlyUniversalRPShaders");
		addMember(l,2,"AllShaders");
		LuaDLL.lua_pop(l, 1);
	}
}
