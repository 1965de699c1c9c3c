/*
 * Registers UIAnchor for Lua as a MonoBehaviour subtype, adding no members and no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIAnchor : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIAnchor");
		createTypeMetatable(l,null, typeof(UIAnchor),typeof(UnityEngine.MonoBehaviour));
	}
}
