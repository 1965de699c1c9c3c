/*
 * Registers CameraFollwType with Lua as a table that holds the integer value of each of its three
 * members.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CameraFollwType : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"CameraFollwType");
		addMember(l,(int)CameraFollwType.None,"None");
		addMember(l,(int)CameraFollwType.RpgFollow,"RpgFollow");
		addMember(l,(int)CameraFollwType.TopDown,"TopDown");
		// Pops the enum table that getEnumTable pushed, so the stack is left as reg found it.
		LuaDLL.lua_pop(l, 1);
	}
}
