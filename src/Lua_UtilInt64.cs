/*
 * Registers a UtilInt64 type table and metatable with Lua, adding no members of its own.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UtilInt64 : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UtilInt64");
		createTypeMetatable(l,null, typeof(UtilInt64));
	}
}
