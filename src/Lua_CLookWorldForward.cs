/*
 * Registers CLookWorldForward with SLua as a MonoBehaviour type with no members of its own and no
 * Lua constructor.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CLookWorldForward : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CLookWorldForward");
		createTypeMetatable(l,null, typeof(CLookWorldForward),typeof(UnityEngine.MonoBehaviour));
	}
}
