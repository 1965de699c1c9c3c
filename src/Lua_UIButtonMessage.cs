/*
 * Registers UIButtonMessage with Lua under MonoBehaviour, with no members of its own and no
 * constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIButtonMessage : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIButtonMessage");
		createTypeMetatable(l,null, typeof(UIButtonMessage),typeof(UnityEngine.MonoBehaviour));
	}
}
