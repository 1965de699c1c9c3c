/*
 * Registers UnityEngine.Rendering.Volume for Lua with no constructor and no members of its own,
 * and gives MonoBehaviour as its parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_Volume : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Rendering.Volume");
		createTypeMetatable(l,null, typeof(UnityEngine.Rendering.Volume),typeof(UnityEngine.MonoBehaviour));
	}
}
