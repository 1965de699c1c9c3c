/*
 * Registers RadialBlurEffect under its own name with no members and no constructor, naming
 * MonoBehaviour as its base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_RadialBlurEffect : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"RadialBlurEffect");
		createTypeMetatable(l,null, typeof(RadialBlurEffect),typeof(UnityEngine.MonoBehaviour));
	}
}
