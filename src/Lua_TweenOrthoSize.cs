/*
 * Registers TweenOrthoSize with Lua under the UITweener parent type, with no members and no
 * constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenOrthoSize : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenOrthoSize");
		createTypeMetatable(l,null, typeof(TweenOrthoSize),typeof(UITweener));
	}
}
