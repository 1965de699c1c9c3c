/*
 * Registers CCenterOnAvatar with Lua as a MonoBehaviour subtype that adds no members and no Lua
 * constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CCenterOnAvatar : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CCenterOnAvatar");
		createTypeMetatable(l,null, typeof(CCenterOnAvatar),typeof(UnityEngine.MonoBehaviour));
	}
}
