/*
 * Registers LightShadowMap with Lua as a type that adds no members or constructor of its own, with
 * MonoBehaviour as its parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_LightShadowMap : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"LightShadowMap");
		createTypeMetatable(l,null, typeof(LightShadowMap),typeof(UnityEngine.MonoBehaviour));
	}
}
