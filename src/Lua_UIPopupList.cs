/*
 * Binds UIPopupList for Lua as a Clear method, a static current property, and the instance
 * properties items, onChange and value. items and onChange move whole List objects across the
 * boundary. Their setters therefore assign a new list rather than editing its entries. Like the
 * other bindings, every wrapper returns a leading true on success and hands exceptions to error.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIPopupList : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Clear(IntPtr l) {
		try {
			UIPopupList self=(UIPopupList)checkSelf(l);
			// Clear takes only self, so a single success flag is returned.
			self.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_current(IntPtr l) {
		try {
			// current is static, so no self is checked and the getter reads UIPopupList.current
			// directly.
			pushValue(l,true);
			pushValue(l,UIPopupList.current);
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
			UIPopupList v;
			// The new value is still read from slot 2, the same slot the instance setters use.
			checkType(l,2,out v);
			UIPopupList.current=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_items(IntPtr l) {
		try {
			UIPopupList self=(UIPopupList)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.items);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_items(IntPtr l) {
		try {
			UIPopupList self=(UIPopupList)checkSelf(l);
			System.Collections.Generic.List<System.String> v;
			// checkType must convert slot 2 to a List of strings; a value it cannot convert
			// throws, and error reports it without changing items.
			checkType(l,2,out v);
			self.items=v;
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
			UIPopupList self=(UIPopupList)checkSelf(l);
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
			UIPopupList self=(UIPopupList)checkSelf(l);
			System.Collections.Generic.List<EventDelegate> v;
			// onChange is handled as a List of EventDelegate values, not through checkDelegate, so
			// no add or remove code applies and the whole list is assigned.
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
			UIPopupList self=(UIPopupList)checkSelf(l);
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
			UIPopupList self=(UIPopupList)checkSelf(l);
			System.String v;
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
		getTypeTable(l,"UIPopupList");
		addMember(l,Clear);
		// false marks current as a static member, unlike the true used for every instance property
		// here.
		addMember(l,"current",get_current,set_current,false);
		addMember(l,"items",get_items,set_items,true);
		addMember(l,"onChange",get_onChange,set_onChange,true);
		addMember(l,"value",get_value,set_value,true);
		// UIWidgetContainer is the parent type, as it is for UIGrid.
		createTypeMetatable(l,null, typeof(UIPopupList),typeof(UIWidgetContainer));
	}
}
