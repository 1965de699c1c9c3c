/*
 * Exposes UIDragDropItem to Lua with no members of its own, inheriting lookups from MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIDragDropItem : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIDragDropItem");
		createTypeMetatable(l,null, typeof(UIDragDropItem),typeof(UnityEngine.MonoBehaviour));
	}
}
