/*
 * Registers ClipParticle with Lua by type only, with no members or constructor, and chains it to
 * MonoBehaviour's binding.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_ClipParticle : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ClipParticle");
		createTypeMetatable(l,null, typeof(ClipParticle),typeof(UnityEngine.MonoBehaviour));
	}
}
