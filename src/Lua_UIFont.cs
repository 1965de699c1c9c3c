/*
 * Exposes UIFont to Lua with no members of its own, inheriting lookups from MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIFont : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIFont");
		createTypeMetatable(l,null, typeof(UIFont),typeof(UnityEngine.MonoBehaviour));
	}
}
