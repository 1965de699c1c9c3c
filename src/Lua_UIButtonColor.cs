/*
 * Registers UIButtonColor for Lua under UIWidgetContainer and adds one read/write instance
 * property, defaultColor, as a UnityEngine.Color. The getter pushes true and the color. The setter
 * reads a Color from stack position 2 and assigns it only after a successful conversion.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIButtonColor : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_defaultColor(IntPtr l) {
		try {
			UIButtonColor self=(UIButtonColor)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.defaultColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_defaultColor(IntPtr l) {
		try {
			UIButtonColor self=(UIButtonColor)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.defaultColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIButtonColor");
		addMember(l,"defaultColor",get_defaultColor,set_defaultColor,true);
		// UIButton's binding names this type as its parent.
		createTypeMetatable(l,null, typeof(UIButtonColor),typeof(UIWidgetContainer));
	}
}
