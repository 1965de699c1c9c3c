/*
 * Registers CBottomTips with Lua as a MonoBehaviour subtype that adds no members and no Lua
 * constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CBottomTips : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CBottomTips");
		createTypeMetatable(l,null, typeof(CBottomTips),typeof(UnityEngine.MonoBehaviour));
	}
}
