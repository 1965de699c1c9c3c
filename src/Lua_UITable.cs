/*
 * Exposes UITable's repositionNow flag to Lua as a read/write instance property, with
 * UIWidgetContainer as parent metatable.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UITable : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_repositionNow(IntPtr l) {
		try {
			UITable self=(UITable)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.repositionNow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_repositionNow(IntPtr l) {
		try {
			UITable self=(UITable)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// The wrapper only stores the bool; it triggers no layout call itself.
			self.repositionNow=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITable");
		addMember(l,"repositionNow",get_repositionNow,set_repositionNow,true);
		createTypeMetatable(l,null, typeof(UITable),typeof(UIWidgetContainer));
	}
}
