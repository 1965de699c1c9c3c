/*
 * Registers PLRURP with Lua with no members or constructor, and MonoBehaviour as its parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_PLRURP : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"PLRURP");
		createTypeMetatable(l,null, typeof(PLRURP),typeof(UnityEngine.MonoBehaviour));
	}
}
