/*
 * Registers FastBloom2 the same way: MonoBehaviour as its parent type, no constructor, and no
 * members of its own.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_FastBloom2 : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"FastBloom2");
		createTypeMetatable(l,null, typeof(FastBloom2),typeof(UnityEngine.MonoBehaviour));
	}
}
