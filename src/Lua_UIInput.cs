/*
 * Gives Lua read-write access to three UIInput members: the string value and the Boolean flags
 * isSelected and selectAllTextOnFocus. Each getter returns true followed by the value. Each setter
 * reads the new value from slot 2 and returns true alone. A thrown exception is turned into a Lua
 * error by error, and the member is left unassigned when conversion fails. reg ties every getter
 * and setter pair to its Lua name and gives MonoBehaviour as the parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIInput : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_value(IntPtr l) {
		try {
			UIInput self=(UIInput)checkSelf(l);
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
			UIInput self=(UIInput)checkSelf(l);
			System.String v;
			// If slot 2 cannot be converted to a String, checkType throws before value is touched
			// and the catch reports the failure.
			checkType(l,2,out v);
			self.value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isSelected(IntPtr l) {
		try {
			UIInput self=(UIInput)checkSelf(l);
			pushValue(l,true);
			// isSelected is read at call time, so Lua sees the input's state as it is at that
			// moment.
			pushValue(l,self.isSelected);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isSelected(IntPtr l) {
		try {
			UIInput self=(UIInput)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isSelected=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_selectAllTextOnFocus(IntPtr l) {
		try {
			UIInput self=(UIInput)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.selectAllTextOnFocus);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_selectAllTextOnFocus(IntPtr l) {
		try {
			UIInput self=(UIInput)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.selectAllTextOnFocus=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIInput");
		// All three properties are instance members with both a getter and a setter, so Lua can
		// read and assign each one.
		addMember(l,"value",get_value,set_value,true);
		addMember(l,"isSelected",get_isSelected,set_isSelected,true);
		addMember(l,"selectAllTextOnFocus",get_selectAllTextOnFocus,set_selectAllTextOnFocus,true);
		createTypeMetatable(l,null, typeof(UIInput),typeof(UnityEngine.MonoBehaviour));
	}
}
