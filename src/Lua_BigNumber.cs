/*
 * Registers BigNumber with Lua as a bare type: no members, no constructor, no base.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_BigNumber : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"BigNumber");
		createTypeMetatable(l,null, typeof(BigNumber));
	}
}
