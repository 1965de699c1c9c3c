/*
 * Registers WindowsRatio with Lua under MonoBehaviour, with no members and no constructor of its
 * own.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_WindowsRatio : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"WindowsRatio");
		createTypeMetatable(l,null, typeof(WindowsRatio),typeof(UnityEngine.MonoBehaviour));
	}
}
