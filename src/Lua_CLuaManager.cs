/*
 * Exposes CLuaManager to Lua scripts through SLua. Each callback reads its arguments off the Lua
 * stack, calls the matching CLuaManager member, pushes a leading true followed by any results, and
 * returns how many values it pushed. Instance callbacks take the object from slot 1 via checkSelf
 * and read their arguments from slot 2 onward. Any exception is handed to error(l,e) instead of
 * escaping into native code. reg builds the CLuaManager type table from these callbacks and
 * attaches the constructor and the two field accessors.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CLuaManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CLuaManager o;
			o=new CLuaManager();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			// Static call, so no self is checked and no slot is read; the instance returned by
			// getInstance is the second value Lua receives.
			var ret=CLuaManager.getInstance();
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
	static public int initLua(IntPtr l) {
		try {
			CLuaManager self=(CLuaManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// The string comes from slot 2 because slot 1 holds the CLuaManager itself; only the
			// flag is returned, so Lua gets 1 value.
			self.initLua(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LuaLoader(IntPtr l) {
		try {
			CLuaManager self=(CLuaManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			// a2 is passed by ref, so the string as it stands after the call is pushed as well,
			// giving Lua 3 values: true, the return value and the updated a2.
			var ret=self.LuaLoader(a1,ref a2);
			pushValue(l,true);
			pushValue(l,ret);
			pushValue(l,a2);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int callFunction(IntPtr l) {
		try {
			CLuaManager self=(CLuaManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Object[] a2;
			// checkParams packs every argument from slot 3 onward into one array, so a Lua call
			// with a name plus three extra values passes a 3-element a2 to callFunction.
			checkParams(l,3,out a2);
			var ret=self.callFunction(a1,a2);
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
	static public int callLuaFunc(IntPtr l) {
		try {
			CLuaManager self=(CLuaManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Object a2;
			// Unlike callFunction, exactly one object is read from slot 3; further Lua arguments
			// are never read.
			checkType(l,3,out a2);
			var ret=self.callLuaFunc(a1,a2);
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
	static public int callFunctionByName(IntPtr l) {
		try {
			CLuaManager self=(CLuaManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.callFunctionByName(a1);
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
			CLuaManager self=(CLuaManager)checkSelf(l);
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
	static public int GetMemory(IntPtr l) {
		try {
			CLuaManager self=(CLuaManager)checkSelf(l);
			var ret=self.GetMemory();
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
	static public int GCAll(IntPtr l) {
		try {
			CLuaManager self=(CLuaManager)checkSelf(l);
			self.GCAll();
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
			// Reads the static field directly with no checkSelf, so it does not depend on any
			// instance being passed.
			pushValue(l,CLuaManager.g_instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_g_instance(IntPtr l) {
		try {
			CLuaManager v;
			// The new value is taken from slot 2 even though no instance is checked in slot 1.
			checkType(l,2,out v);
			CLuaManager.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_LuaState(IntPtr l) {
		try {
			CLuaManager self=(CLuaManager)checkSelf(l);
			pushValue(l,true);
			// Uses checkSelf, so each CLuaManager object reports its own m_LuaState, unlike the
			// shared g_instance.
			pushValue(l,self.m_LuaState);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_LuaState(IntPtr l) {
		try {
			CLuaManager self=(CLuaManager)checkSelf(l);
			SLua.LuaState v;
			checkType(l,2,out v);
			self.m_LuaState=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CLuaManager");
		addMember(l,getInstance_s);
		addMember(l,initLua);
		addMember(l,LuaLoader);
		addMember(l,callFunction);
		addMember(l,callLuaFunc);
		addMember(l,callFunctionByName);
		addMember(l,onUpdate);
		addMember(l,GetMemory);
		addMember(l,GCAll);
		// The final false goes with g_instance, whose accessors skip checkSelf; m_LuaState below
		// passes true and its accessors do call checkSelf.
		addMember(l,"g_instance",get_g_instance,set_g_instance,false);
		addMember(l,"m_LuaState",get_m_LuaState,set_m_LuaState,true);
		// constructor is registered here as the type's constructor rather than through addMember,
		// so it is not listed with the members above.
		createTypeMetatable(l,constructor, typeof(CLuaManager));
	}
}
