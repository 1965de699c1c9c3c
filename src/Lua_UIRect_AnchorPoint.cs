/*
 * Registers the nested type UIRect.AnchorPoint under a dotted name, with no members, constructor
 * or parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIRect_AnchorPoint : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIRect.AnchorPoint");
		createTypeMetatable(l,null, typeof(UIRect.AnchorPoint));
	}
}
