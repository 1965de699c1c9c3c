/*
 * Registers CContinuePress with Lua, adding no members of its own beyond those inherited from
 * MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CContinuePress : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CContinuePress");
		createTypeMetatable(l,null, typeof(CContinuePress),typeof(UnityEngine.MonoBehaviour));
	}
}
