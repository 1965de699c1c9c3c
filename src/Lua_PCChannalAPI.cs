/*
 * Registers PCChannalAPI with Lua with no members or constructor, and PCChannalBase as its parent
 * type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_PCChannalAPI : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"PCChannalAPI");
		createTypeMetatable(l,null, typeof(PCChannalAPI),typeof(PCChannalBase));
	}
}
