/*
 * Registers TweenCameraGrey for Lua under UITweener, with no members of its own and no
 * constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenCameraGrey : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenCameraGrey");
		createTypeMetatable(l,null, typeof(TweenCameraGrey),typeof(UITweener));
	}
}
