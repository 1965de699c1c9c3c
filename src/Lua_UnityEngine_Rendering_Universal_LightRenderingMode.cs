/*
 * Fills a Lua enum table with the three light rendering modes, 0 to 2, and pops the table
 * afterward.
 */
using System;
using SLua;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_Universal_LightRenderingMode : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"UnityEngine.Rendering.Universal.LightRenderingMode");
		addMember(l,0,"Disabled");
		addMember(l,1,"PerPixel");
		addMember(l,2,"PerVertex");
		LuaDLL.lua_pop(l, 1);
	}
}
