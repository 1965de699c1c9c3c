/*
 * Registers five shadow resolutions whose Lua values equal the numbers in their names, 256 through
 * 4096, then pops the enum table.
 */
using System;
using SLua;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_Universal_ShadowResolution : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"UnityEngine.Rendering.Universal.ShadowResolution");
		addMember(l,256,"_256");
		addMember(l,512,"_512");
		addMember(l,1024,"_1024");
		addMember(l,2048,"_2048");
		addMember(l,4096,"_4096");
		LuaDLL.lua_pop(l, 1);
	}
}
