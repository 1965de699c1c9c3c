/*
 * Registers a UtilLua type table and metatable with Lua, adding no members of its own.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UtilLua : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UtilLua");
		createTypeMetatable(l,null, typeof(UtilLua));
	}
}
