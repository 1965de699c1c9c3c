/*
 * Registers ForwardRendererType in Lua as an enum table mapping five names to 0 through 4, then
 * pops that table.
 */
using UnityEngine;
using System;
using SLua;
using Object = System.Object;

[UnityEngine.Scripting.Preserve]
public class Lua_ForwardRendererType : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"ForwardRendererType");
		addMember(l,0,"Renderer");
		addMember(l,1,"Effect");
		addMember(l,2,"UI");
		addMember(l,3,"UIWater");
		addMember(l,4,"HuanJing");
		LuaDLL.lua_pop(l, 1);
	}
}
