/*
 * Publishes the three CameraCollisionStyle values to Lua as an enum table that maps None,
 * MoveCloser and FadeObjects to their integer values.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CameraCollisionStyle : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"CameraCollisionStyle");
		addMember(l,(int)CameraCollisionStyle.None,"None");
		addMember(l,(int)CameraCollisionStyle.MoveCloser,"MoveCloser");
		addMember(l,(int)CameraCollisionStyle.FadeObjects,"FadeObjects");
		// The pop removes the table that getEnumTable left on the stack, so reg leaves the stack
		// as it found it.
		LuaDLL.lua_pop(l, 1);
	}
}
