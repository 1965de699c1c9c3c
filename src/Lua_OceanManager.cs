/*
 * Registers OceanManager with Lua under its own name, with no members and no constructor, and
 * MonoBehaviour as its parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_OceanManager : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"OceanManager");
		createTypeMetatable(l,null, typeof(OceanManager),typeof(UnityEngine.MonoBehaviour));
	}
}
