/*
 * Registers DG.Tweening.Core.DOTweenUtils under its full dotted name, with no members, constructor
 * or base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_DG_Tweening_Core_DOTweenUtils : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DG.Tweening.Core.DOTweenUtils");
		createTypeMetatable(l,null, typeof(DG.Tweening.Core.DOTweenUtils));
	}
}
