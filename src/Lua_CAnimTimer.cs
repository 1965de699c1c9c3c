/*
 * Registers CAnimTimer with Lua with no members of its own, inheriting from the MonoBehaviour
 * binding.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CAnimTimer : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CAnimTimer");
		createTypeMetatable(l,null, typeof(CAnimTimer),typeof(UnityEngine.MonoBehaviour));
	}
}
