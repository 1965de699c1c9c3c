/*
 * Registers VideoClip for Lua with no members or constructor, linking it to UnityEngine.Object as
 * its base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Video_VideoClip : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Video.VideoClip");
		createTypeMetatable(l,null, typeof(UnityEngine.Video.VideoClip),typeof(UnityEngine.Object));
	}
}
