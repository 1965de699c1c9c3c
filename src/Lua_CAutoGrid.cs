/*
 * Registers CAutoGrid for Lua with no members of its own, parented to MonoBehaviour's metatable.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CAutoGrid : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CAutoGrid");
		createTypeMetatable(l,null, typeof(CAutoGrid),typeof(UnityEngine.MonoBehaviour));
	}
}
