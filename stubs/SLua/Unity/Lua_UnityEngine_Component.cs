// Stand-in for SLua's generated engine binding of UnityEngine.Component (see BindUnity.cs): no members of its own.
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Component : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Component");
		createTypeMetatable(l,null, typeof(UnityEngine.Component),typeof(UnityEngine.Object));
	}
}
