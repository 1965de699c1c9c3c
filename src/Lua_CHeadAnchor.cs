/*
 * Publishes the CHeadAnchor enum to Lua as a table from each member name to its integer value, so
 * Lua code handles anchors as plain numbers.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CHeadAnchor : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"CHeadAnchor");
		addMember(l,(int)CHeadAnchor.None,"None");
		addMember(l,(int)CHeadAnchor.Left,"Left");
		addMember(l,(int)CHeadAnchor.Right,"Right");
		addMember(l,(int)CHeadAnchor.Top,"Top");
		addMember(l,(int)CHeadAnchor.Bottom,"Bottom");
		addMember(l,(int)CHeadAnchor.BottomLeft,"BottomLeft");
		addMember(l,(int)CHeadAnchor.TopLeft,"TopLeft");
		addMember(l,(int)CHeadAnchor.TopRight,"TopRight");
		addMember(l,(int)CHeadAnchor.BottomRight,"BottomRight");
		addMember(l,(int)CHeadAnchor.Center,"Center");
		addMember(l,(int)CHeadAnchor.Max,"Max");
		// Pops the enum table that getEnumTable left on the stack, so reg returns with the Lua
		// stack as it found it.
		LuaDLL.lua_pop(l, 1);
	}
}
