/*
 * Registers CScreenShot with Lua as a MonoBehaviour-based type without a constructor or any
 * members of its own.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CScreenShot : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CScreenShot");
		createTypeMetatable(l,null, typeof(CScreenShot),typeof(UnityEngine.MonoBehaviour));
	}
}
