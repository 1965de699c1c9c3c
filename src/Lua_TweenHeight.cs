/*
 * Makes TweenHeight visible to Lua as a UITweener subtype, adding no members or constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenHeight : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenHeight");
		createTypeMetatable(l,null, typeof(TweenHeight),typeof(UITweener));
	}
}
