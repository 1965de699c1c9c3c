/*
 * Makes TweenFOV known to Lua as a UITweener subtype, adding no members and no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenFOV : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenFOV");
		createTypeMetatable(l,null, typeof(TweenFOV),typeof(UITweener));
	}
}
