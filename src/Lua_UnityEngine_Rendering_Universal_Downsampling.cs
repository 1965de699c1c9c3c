/*
 * Builds a Lua enum table of the four downsampling modes, numbered 0 to 3, then pops it so the Lua
 * stack is left balanced.
 */
using System;
using SLua;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_Universal_Downsampling : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"UnityEngine.Rendering.Universal.Downsampling");
		addMember(l,0,"None");
		addMember(l,1,"_2xBilinear");
		addMember(l,2,"_4xBox");
		addMember(l,3,"_4xBilinear");
		LuaDLL.lua_pop(l, 1);
	}
}
