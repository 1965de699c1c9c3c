/*
 * Registers TypewriterEffect with Lua as a MonoBehaviour-derived type, without members or a
 * constructor callback.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TypewriterEffect : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypewriterEffect");
		createTypeMetatable(l,null, typeof(TypewriterEffect),typeof(UnityEngine.MonoBehaviour));
	}
}
