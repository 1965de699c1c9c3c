/*
 * Registers UIButtonScale with Lua under MonoBehaviour, adding no members and no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIButtonScale : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIButtonScale");
		createTypeMetatable(l,null, typeof(UIButtonScale),typeof(UnityEngine.MonoBehaviour));
	}
}
