/*
 * Binds the CHeadRect MonoBehaviour to Lua with one method and two read-only properties.
 * GetAnchorPoint takes a CHeadAnchor, which Lua passes as the integer published by the CHeadAnchor
 * enum table.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CHeadRect : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAnchorPoint(IntPtr l) {
		try {
			CHeadRect self=(CHeadRect)checkSelf(l);
			CHeadAnchor a1;
			// checkEnum turns the Lua number at index 2 back into a CHeadAnchor, matching the
			// integers that Lua_CHeadAnchor registers.
			checkEnum(l,2,out a1);
			var ret=self.GetAnchorPoint(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Width(IntPtr l) {
		try {
			CHeadRect self=(CHeadRect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Width);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Height(IntPtr l) {
		try {
			CHeadRect self=(CHeadRect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Height);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CHeadRect");
		addMember(l,GetAnchorPoint);
		// A null setter makes Width read-only from Lua. Height below is registered the same way,
		// and both getters return two values: true and the size.
		addMember(l,"Width",get_Width,null,true);
		addMember(l,"Height",get_Height,null,true);
		createTypeMetatable(l,null, typeof(CHeadRect),typeof(UnityEngine.MonoBehaviour));
	}
}
