/*
 * Exposes CNetMonitor to Lua. The bindings cover the static getInstance accessor, two instance
 * methods and the static g_instance field, readable and writable. Static wrappers skip checkSelf.
 * The _s suffix on getInstance_s marks a static function, which reg adds to the static side
 * without the suffix.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CNetMonitor : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			// The instance comes from the static accessor. Lua does not pass an object, and this
			// wrapper reads nothing from the stack.
			var ret=CNetMonitor.getInstance();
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
	static public int onUpdate(IntPtr l) {
		try {
			// onUpdate and Release act on the object at index 1, so Lua calls them with method
			// syntax on an instance.
			CNetMonitor self=(CNetMonitor)checkSelf(l);
			self.onUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Release(IntPtr l) {
		try {
			CNetMonitor self=(CNetMonitor)checkSelf(l);
			self.Release();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_g_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CNetMonitor.g_instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_g_instance(IntPtr l) {
		// This static setter still reads the value from index 2 but makes no checkSelf call. It
		// overwrites the shared g_instance field seen by every caller.
		try {
			CNetMonitor v;
			checkType(l,2,out v);
			CNetMonitor.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CNetMonitor");
		// addMember strips the _s suffix and places the function on the static side, so Lua calls
		// it as getInstance on the type.
		addMember(l,getInstance_s);
		addMember(l,onUpdate);
		addMember(l,Release);
		// The false flag registers g_instance as a static property, and both a getter and a setter
		// are supplied.
		addMember(l,"g_instance",get_g_instance,set_g_instance,false);
		createTypeMetatable(l,null, typeof(CNetMonitor));
	}
}
