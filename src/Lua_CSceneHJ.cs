/*
 * Registers CSceneHJ with Lua as a MonoBehaviour-based type without a constructor or members of
 * its own.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CSceneHJ : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CSceneHJ");
		createTypeMetatable(l,null, typeof(CSceneHJ),typeof(UnityEngine.MonoBehaviour));
	}
}
