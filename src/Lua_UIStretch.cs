/*
 * Registers UIStretch with no members of its own, leaving only what the UnityEngine.MonoBehaviour
 * parent metatable provides.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIStretch : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIStretch");
		createTypeMetatable(l,null, typeof(UIStretch),typeof(UnityEngine.MonoBehaviour));
	}
}
