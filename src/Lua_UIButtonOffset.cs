/*
 * Makes UIButtonOffset known to Lua as a MonoBehaviour subtype, without members or a constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIButtonOffset : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIButtonOffset");
		createTypeMetatable(l,null, typeof(UIButtonOffset),typeof(UnityEngine.MonoBehaviour));
	}
}
