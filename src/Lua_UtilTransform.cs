/*
 * Registers a UtilTransform type table and metatable with Lua, adding no members of its own.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UtilTransform : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UtilTransform");
		createTypeMetatable(l,null, typeof(UtilTransform));
	}
}
