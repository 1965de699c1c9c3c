/*
 * Registers FastBloom for Lua with MonoBehaviour as its parent type, and adds no constructor and
 * no members.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_FastBloom : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"FastBloom");
		createTypeMetatable(l,null, typeof(FastBloom),typeof(UnityEngine.MonoBehaviour));
	}
}
