/*
 * Registers TMPro.TextMeshProUGUI with Lua, with no members or constructor of its own, and
 * TMP_Text as its base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TMPro_TextMeshProUGUI : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TMPro.TextMeshProUGUI");
		createTypeMetatable(l,null, typeof(TMPro.TextMeshProUGUI),typeof(TMPro.TMP_Text));
	}
}
