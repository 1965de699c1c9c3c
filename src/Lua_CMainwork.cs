/*
 * Binds CMainwork, a MonoBehaviour subclass, into Lua through SLua. Each callback reads typed
 * arguments from the stack, calls the CMainwork member, pushes true as a success flag, returns the
 * pushed count, and hands exceptions to error(l,e). The _s callbacks are static and read from slot
 * 1; the others fetch the instance from slot 1 with checkSelf.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CMainwork : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=CMainwork.getInstance();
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
	static public int CheckHotfix(IntPtr l) {
		try {
			CMainwork self=(CMainwork)checkSelf(l);
			self.CheckHotfix();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AppQuit(IntPtr l) {
		try {
			CMainwork self=(CMainwork)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			// The GameObject comes from slot 2; only the flag is returned.
			self.AppQuit(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMobileQuality_s(IntPtr l) {
		try {
			CMainwork.SetMobileQuality();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetDesignContentScale_s(IntPtr l) {
		try {
			CMainwork.SetDesignContentScale();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMyContentScale_s(IntPtr l) {
		try {
			System.Int32 a1;
			// Static, so the int is taken from slot 1 rather than slot 2.
			checkType(l,1,out a1);
			CMainwork.SetMyContentScale(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Coroutine(IntPtr l) {
		try {
			CMainwork self=(CMainwork)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			System.Object[] a3;
			// Every argument from slot 4 onward is packed into a3, so a Lua call with a name, a
			// function and two extra values forwards a two-element array.
			checkParams(l,4,out a3);
			self.Coroutine(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CMainwork");
		addMember(l,getInstance_s);
		addMember(l,CheckHotfix);
		addMember(l,AppQuit);
		addMember(l,SetMobileQuality_s);
		addMember(l,SetDesignContentScale_s);
		addMember(l,SetMyContentScale_s);
		addMember(l,Coroutine);
		// null is passed instead of a constructor, so none is registered for CMainwork, and
		// MonoBehaviour is named as its base type.
		createTypeMetatable(l,null, typeof(CMainwork),typeof(UnityEngine.MonoBehaviour));
	}
}
