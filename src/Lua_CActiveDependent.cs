/*
 * Registers CActiveDependent with Lua without members, linked to its MonoBehaviour base binding.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CActiveDependent : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CActiveDependent");
		createTypeMetatable(l,null, typeof(CActiveDependent),typeof(UnityEngine.MonoBehaviour));
	}
}
