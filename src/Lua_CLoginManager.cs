/*
 * Exposes CLoginManager to Lua through SLua: an instance Destroy method, the static getInstance,
 * ShowAlertUI and ShowAlertUIError methods, and the static ui_name and logo_developers strings.
 * reg attaches these to the type table and registers constructor so Lua can create instances.
 * Every wrapper pushes true as a success flag before its results, and any exception becomes a Lua
 * error through error.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CLoginManager : LuaObject {
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CLoginManager o;
			o=new CLoginManager();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Destroy(IntPtr l) {
		try {
			// Destroy is the only instance call here, so it is the only wrapper that needs
			// checkSelf.
			CLoginManager self=(CLoginManager)checkSelf(l);
			self.Destroy();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=CLoginManager.getInstance();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShowAlertUI_s(IntPtr l) {
		try {
			string a1;
			// Static _s wrappers have no self, so their arguments start at slot 1. Here they are
			// two strings and two UIEventListener.VoidDelegate callbacks, converted with
			// checkDelegate and passed straight to CLoginManager.ShowAlertUI.
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			UIEventListener.VoidDelegate a3;
			checkDelegate(l,3,out a3);
			UIEventListener.VoidDelegate a4;
			checkDelegate(l,4,out a4);
			CLoginManager.ShowAlertUI(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShowAlertUIError_s(IntPtr l) {
		try {
			string a1;
			// This is the same layout as ShowAlertUI_s but with a single callback in slot 3.
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			UIEventListener.VoidDelegate a3;
			checkDelegate(l,3,out a3);
			CLoginManager.ShowAlertUIError(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ui_name(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CLoginManager.ui_name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ui_name(IntPtr l) {
		try {
			System.String v;
			// The static property setter takes its value from slot 2 and leaves slot 1 unread.
			checkType(l,2,out v);
			CLoginManager.ui_name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_logo_developers(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CLoginManager.logo_developers);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_logo_developers(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			CLoginManager.logo_developers=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CLoginManager");
		addMember(l,Destroy);
		addMember(l,getInstance_s);
		addMember(l,ShowAlertUI_s);
		addMember(l,ShowAlertUIError_s);
		// The false flag registers these strings as static members read and written on the type.
		addMember(l,"ui_name", get_ui_name, set_ui_name, false);
		addMember(l,"logo_developers", get_logo_developers, set_logo_developers, false);
		createTypeMetatable(l,constructor, typeof(CLoginManager));
	}
}
