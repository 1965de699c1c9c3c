/*
 * Registers UIWrapContent for Lua with no members of its own and no constructor, and gives
 * MonoBehaviour as its parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIWrapContent : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIWrapContent");
		createTypeMetatable(l,null, typeof(UIWrapContent),typeof(UnityEngine.MonoBehaviour));
	}
}
