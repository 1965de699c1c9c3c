/*
 * Exposes UIProgressBar to Lua as a Set method plus read/write onChange and value properties,
 * registered by reg under the name UIProgressBar with UIWidgetContainer as parent metatable. Each
 * wrapper fetches the bound object from stack slot 1 with checkSelf, reads any arguments from
 * later slots, pushes true as a success flag and returns how many values it pushed. Any exception
 * goes to error instead.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIProgressBar : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Set(IntPtr l) {
		try {
			// Lua calls this as bar:Set(f, b), so the float sits in slot 2 and the bool in slot 3
			// and they are passed on in that order.
			UIProgressBar self=(UIProgressBar)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.Set(a1,a2);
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
			UIProgressBar self=(UIProgressBar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onChange);
			// Getters return 2: the true flag first, then the EventDelegate list.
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
			UIProgressBar self=(UIProgressBar)checkSelf(l);
			System.Collections.Generic.List<EventDelegate> v;
			checkType(l,2,out v);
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
			UIProgressBar self=(UIProgressBar)checkSelf(l);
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
			UIProgressBar self=(UIProgressBar)checkSelf(l);
			System.Single v;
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
		getTypeTable(l,"UIProgressBar");
		addMember(l,Set);
		addMember(l,"onChange",get_onChange,set_onChange,true);
		addMember(l,"value",get_value,set_value,true);
		// Passing null as constructor leaves Lua no way to create a progress bar; members not
		// listed here are looked up through the UIWidgetContainer metatable.
		createTypeMetatable(l,null, typeof(UIProgressBar),typeof(UIWidgetContainer));
	}
}
