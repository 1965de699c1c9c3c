/*
 * Gives Lua the static UIToggle.current plus the onChange list and boolean value of each toggle,
 * registered under the name UIToggle with UIWidgetContainer as parent. current is the only static
 * member: its wrappers never call checkSelf, and reg marks it with false instead of true.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIToggle : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_current(IntPtr l) {
		try {
			// No checkSelf: the value comes from the static field, so no toggle has to be passed.
			pushValue(l,true);
			pushValue(l,UIToggle.current);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_current(IntPtr l) {
		try {
			UIToggle v;
			// The new value is still read from slot 2, as in the instance setters, and replaces
			// UIToggle.current for every caller at once.
			checkType(l,2,out v);
			UIToggle.current=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_onChange(IntPtr l) {
		try {
			UIToggle self=(UIToggle)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onChange);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onChange(IntPtr l) {
		try {
			UIToggle self=(UIToggle)checkSelf(l);
			System.Collections.Generic.List<EventDelegate> v;
			checkType(l,2,out v);
			// The whole EventDelegate list is replaced by the one read from slot 2.
			self.onChange=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_value(IntPtr l) {
		try {
			UIToggle self=(UIToggle)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_value(IntPtr l) {
		try {
			UIToggle self=(UIToggle)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIToggle");
		// false marks current as static, so Lua reaches it on the UIToggle table rather than on an
		// instance.
		addMember(l,"current",get_current,set_current,false);
		addMember(l,"onChange",get_onChange,set_onChange,true);
		addMember(l,"value",get_value,set_value,true);
		createTypeMetatable(l,null, typeof(UIToggle),typeof(UIWidgetContainer));
	}
}
