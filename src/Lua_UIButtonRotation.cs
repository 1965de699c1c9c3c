/*
 * Registers UIButtonRotation for Lua as deriving from MonoBehaviour, with no extra members and no
 * constructor callback.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIButtonRotation : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIButtonRotation");
		createTypeMetatable(l,null, typeof(UIButtonRotation),typeof(UnityEngine.MonoBehaviour));
	}
}
