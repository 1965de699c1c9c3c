/*
 * Registers PLRURP1 with Lua with no members or constructor, and MonoBehaviour as its parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_PLRURP1 : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"PLRURP1");
		createTypeMetatable(l,null, typeof(PLRURP1),typeof(UnityEngine.MonoBehaviour));
	}
}
