/*
 * Registers Bezier with Lua as a type table with no members and no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Bezier : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Bezier");
		createTypeMetatable(l,null, typeof(Bezier));
	}
}
