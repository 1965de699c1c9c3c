/*
 * Registers CFashionCamera with Lua, adding no members of its own beyond those inherited from
 * MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CFashionCamera : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CFashionCamera");
		createTypeMetatable(l,null, typeof(CFashionCamera),typeof(UnityEngine.MonoBehaviour));
	}
}
