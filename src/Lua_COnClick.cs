/*
 * Exposes COnClick to Lua through SLua. reg builds a type table named COnClick and adds the static
 * getInstance_s, the instance calls Update and SetActive, a static g_Instance field with getter
 * and setter, and three read-only properties, then links the metatable to MonoBehaviour. Each
 * wrapper reads its arguments off the Lua stack, calls the C# member, pushes true followed by any
 * result, and returns how many values it pushed. Any exception is handed to error, whose return
 * value becomes the result count instead.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_COnClick : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			// Static call, so nothing is read from the stack; the count of 2 covers the success
			// flag plus the instance.
			var ret=COnClick.getInstance();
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
	static public int Update(IntPtr l) {
		try {
			// checkSelf takes the receiver from stack slot 1, so instance wrappers read their own
			// arguments from slot 2 onward.
			COnClick self=(COnClick)checkSelf(l);
			self.Update();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetActive(IntPtr l) {
		try {
			COnClick self=(COnClick)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.SetActive(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_g_Instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,COnClick.g_Instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_g_Instance(IntPtr l) {
		try {
			COnClick v;
			// Static setter: no receiver is checked, but the new value still sits in slot 2,
			// matching the instance setters' layout.
			checkType(l,2,out v);
			COnClick.g_Instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsPress(IntPtr l) {
		try {
			COnClick self=(COnClick)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsPress);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_HasTarget(IntPtr l) {
		try {
			COnClick self=(COnClick)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.HasTarget);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsClickUI(IntPtr l) {
		try {
			COnClick self=(COnClick)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsClickUI);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"COnClick");
		addMember(l,getInstance_s);
		addMember(l,Update);
		addMember(l,SetActive);
		addMember(l,"g_Instance",get_g_Instance,set_g_Instance,false);
		// A null setter makes the property read-only from Lua; the trailing true marks an instance
		// member, unlike g_Instance, which is registered with false as static.
		addMember(l,"IsPress",get_IsPress,null,true);
		addMember(l,"HasTarget",get_HasTarget,null,true);
		addMember(l,"IsClickUI",get_IsClickUI,null,true);
		// null gives Lua no constructor, and naming MonoBehaviour as the base type ties this
		// metatable to that type's binding.
		createTypeMetatable(l,null, typeof(COnClick),typeof(UnityEngine.MonoBehaviour));
	}
}
