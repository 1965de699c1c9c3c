/*
 * Exposes UIPlayTween to Lua with no members of its own, inheriting lookups from MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIPlayTween : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIPlayTween");
		createTypeMetatable(l,null, typeof(UIPlayTween),typeof(UnityEngine.MonoBehaviour));
	}
}
