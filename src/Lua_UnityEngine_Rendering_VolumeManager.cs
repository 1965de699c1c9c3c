/*
 * Registers VolumeManager as a Lua-visible type with no members and no constructor, so Lua scripts
 * can only refer to the type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_VolumeManager : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Rendering.VolumeManager");
		createTypeMetatable(l,null, typeof(UnityEngine.Rendering.VolumeManager));
	}
}
