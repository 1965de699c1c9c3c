/*
 * Registers UIButtonKeys for Lua as a MonoBehaviour subtype, adding no members and no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIButtonKeys : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIButtonKeys");
		createTypeMetatable(l,null, typeof(UIButtonKeys),typeof(UnityEngine.MonoBehaviour));
	}
}
