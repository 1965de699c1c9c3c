/*
 * Registers DG.Tweening.TweenExtensions by name only, with no wrapped methods, so Lua sees the
 * bare type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_DG_Tweening_TweenExtensions : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DG.Tweening.TweenExtensions");
		createTypeMetatable(l,null, typeof(DG.Tweening.TweenExtensions));
	}
}
