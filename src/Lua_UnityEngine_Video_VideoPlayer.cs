/*
 * Registers VideoPlayer for Lua with no members or constructor, linking it to
 * UnityEngine.Behaviour as its base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Video_VideoPlayer : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Video.VideoPlayer");
		createTypeMetatable(l,null, typeof(UnityEngine.Video.VideoPlayer),typeof(UnityEngine.Behaviour));
	}
}
