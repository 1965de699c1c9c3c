/*
 * Exposes UIEventTrigger to Lua with no members of its own, inheriting lookups from MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIEventTrigger : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIEventTrigger");
		createTypeMetatable(l,null, typeof(UIEventTrigger),typeof(UnityEngine.MonoBehaviour));
	}
}
