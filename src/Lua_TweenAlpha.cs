/*
 * Registers TweenAlpha with Lua as a UITweener subtype, adding no members and no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenAlpha : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenAlpha");
		createTypeMetatable(l,null, typeof(TweenAlpha),typeof(UITweener));
	}
}
