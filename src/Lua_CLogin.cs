/*
 * Exposes the CLogin component to Lua through SLua, with wrappers for OnInitSuccess and GotoMain
 * and getter/setter pairs for the isStarted, isInited and gotoMain booleans. Every wrapper first
 * resolves the target from slot 1 with checkSelf, acts on it, and then pushes true as the success
 * flag. Getters return two values and setters return one. Exceptions are turned into Lua errors by
 * error.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CLogin : LuaObject {
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnInitSuccess(IntPtr l) {
		try {
			CLogin self=(CLogin)checkSelf(l);
			System.String a1;
			// The string argument sits in slot 2 because slot 1 holds the CLogin instance.
			checkType(l,2,out a1);
			self.OnInitSuccess(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GotoMain(IntPtr l) {
		try {
			CLogin self=(CLogin)checkSelf(l);
			self.GotoMain();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isStarted(IntPtr l) {
		try {
			CLogin self=(CLogin)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isStarted);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isStarted(IntPtr l) {
		try {
			CLogin self=(CLogin)checkSelf(l);
			System.Boolean v;
			// checkType converts the Lua value in slot 2 to a bool before it is stored. A value
			// that cannot be converted lands in the catch and is reported as a Lua error.
			checkType(l,2,out v);
			self.isStarted=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isInited(IntPtr l) {
		try {
			CLogin self=(CLogin)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isInited);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isInited(IntPtr l) {
		try {
			CLogin self=(CLogin)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isInited=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gotoMain(IntPtr l) {
		try {
			CLogin self=(CLogin)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.gotoMain);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gotoMain(IntPtr l) {
		try {
			CLogin self=(CLogin)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.gotoMain=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CLogin");
		addMember(l,OnInitSuccess);
		addMember(l,GotoMain);
		// The true flag makes these instance properties, resolved through the object rather than
		// the type table.
		addMember(l,"isStarted",get_isStarted,set_isStarted,true);
		addMember(l,"isInited",get_isInited,set_isInited,true);
		addMember(l,"gotoMain",get_gotoMain,set_gotoMain,true);
		// Passing null as the constructor gives Lua no way to create a CLogin. The type is
		// registered with UnityEngine.MonoBehaviour as its base.
		createTypeMetatable(l,null, typeof(CLogin),typeof(UnityEngine.MonoBehaviour));
	}
}
