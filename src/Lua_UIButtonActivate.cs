/*
 * Registers UIButtonActivate with Lua as a MonoBehaviour-derived type, with no members and no
 * constructor callback.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIButtonActivate : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIButtonActivate");
		createTypeMetatable(l,null, typeof(UIButtonActivate),typeof(UnityEngine.MonoBehaviour));
	}
}
