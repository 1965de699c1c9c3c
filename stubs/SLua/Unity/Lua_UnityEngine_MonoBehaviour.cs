// Stand-in for SLua's generated engine binding of UnityEngine.MonoBehaviour (see BindUnity.cs): no members of its own.
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_MonoBehaviour : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.MonoBehaviour");
		createTypeMetatable(l,null, typeof(UnityEngine.MonoBehaviour),typeof(UnityEngine.Behaviour));
	}
}
