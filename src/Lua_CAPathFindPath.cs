/*
 * Registers CAPathFindPath with Lua as an empty type table, with no constructor or members.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CAPathFindPath : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CAPathFindPath");
		createTypeMetatable(l,null, typeof(CAPathFindPath));
	}
}
