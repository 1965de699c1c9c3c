using System;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Registers the type name only. It has no members of its own and relies on the MonoBehaviour base.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UIToggledComponents : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIToggledComponents");
		createTypeMetatable(l,null, typeof(UIToggledComponents),typeof(UnityEngine.MonoBehaviour));
	}
}
