/*
 * Registers CMovieManager for Lua with an empty type table and no base type, so no members are
 * exposed.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CMovieManager : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CMovieManager");
		createTypeMetatable(l,null, typeof(CMovieManager));
	}
}
