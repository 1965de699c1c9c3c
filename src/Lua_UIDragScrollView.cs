/*
 * Lets Lua read and assign the scrollView of a UIDragScrollView: reg adds one read-write instance
 * property whose getter and setter move the value across the Lua stack.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIDragScrollView : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_scrollView(IntPtr l) {
		try {
			UIDragScrollView self=(UIDragScrollView)checkSelf(l);
			// Getters return two values: a leading true that reports success, then the value
			// itself.
			pushValue(l,true);
			pushValue(l,self.scrollView);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_scrollView(IntPtr l) {
		try {
			UIDragScrollView self=(UIDragScrollView)checkSelf(l);
			UIScrollView v;
			checkType(l,2,out v);
			self.scrollView=v;
			// Setters return only the success flag; the assigned value is not echoed back.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIDragScrollView");
		// True marks scrollView as an instance member, so the component is expected as self in
		// slot 1.
		addMember(l,"scrollView",get_scrollView,set_scrollView,true);
		createTypeMetatable(l,null, typeof(UIDragScrollView),typeof(UnityEngine.MonoBehaviour));
	}
}
