/*
 * Exposes UIDragObject to Lua with no members of its own, inheriting lookups from MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIDragObject : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIDragObject");
		createTypeMetatable(l,null, typeof(UIDragObject),typeof(UnityEngine.MonoBehaviour));
	}
}
