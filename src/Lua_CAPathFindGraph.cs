/*
 * Registers CAPathFindGraph with Lua as a bare type table, without members or constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CAPathFindGraph : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CAPathFindGraph");
		createTypeMetatable(l,null, typeof(CAPathFindGraph));
	}
}
