/*
 * Registers UtilCamera as a Lua type with no members and no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UtilCamera : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UtilCamera");
		createTypeMetatable(l,null, typeof(UtilCamera));
	}
}
