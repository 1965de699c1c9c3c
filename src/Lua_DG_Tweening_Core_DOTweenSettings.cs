/*
 * Registers DG.Tweening.Core.DOTweenSettings under its full dotted name, with no members,
 * constructor or base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_DG_Tweening_Core_DOTweenSettings : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DG.Tweening.Core.DOTweenSettings");
		createTypeMetatable(l,null, typeof(DG.Tweening.Core.DOTweenSettings));
	}
}
