/*
 * Registers UIBasicSprite for Lua as a subtype of UIWidget, with no members or constructor of its
 * own.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIBasicSprite : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIBasicSprite");
		createTypeMetatable(l,null, typeof(UIBasicSprite),typeof(UIWidget));
	}
}
