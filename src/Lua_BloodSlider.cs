/*
 * Registers BloodSlider with Lua with no members of its own, linked to its MonoBehaviour base
 * binding.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_BloodSlider : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"BloodSlider");
		createTypeMetatable(l,null, typeof(BloodSlider),typeof(UnityEngine.MonoBehaviour));
	}
}
