/*
 * Binds CHotfixManagerNew to Lua. It offers a static accessor for an instance, instance methods
 * that begin, pause and quit, and two static fields, isCanHotfix and m_instance, that Lua can both
 * read and overwrite. Because those fields are static, a Lua write changes the value seen by every
 * C# reader. The progress and error callbacks are converted from Lua functions into C# delegates
 * before BeginHotfix runs.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CHotfixManagerNew : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=CHotfixManagerNew.getInstance();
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
	static public int BeginHotfix(IntPtr l) {
		try {
			CHotfixManagerNew self=(CHotfixManagerNew)checkSelf(l);
			EVENT_ELEMENT_HOTFIX_PROGRESS a1;
			// checkDelegate wraps the Lua function at index 2 as the progress callback. Its
			// returned operation code is not used here; the delegate is simply passed to
			// BeginHotfix.
			checkDelegate(l,2,out a1);
			EVENT_ELEMENT_HOTFIX_ERROR a2;
			checkDelegate(l,3,out a2);
			self.BeginHotfix(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Pause(IntPtr l) {
		try {
			CHotfixManagerNew self=(CHotfixManagerNew)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.Pause(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int QuitGame(IntPtr l) {
		try {
			CHotfixManagerNew self=(CHotfixManagerNew)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			self.QuitGame(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isCanHotfix(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CHotfixManagerNew.isCanHotfix);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isCanHotfix(IntPtr l) {
		try {
			System.Boolean v;
			// The new flag is read from index 2 because a static field has no self at index 1.
			checkType(l,2,out v);
			CHotfixManagerNew.isCanHotfix=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CHotfixManagerNew.m_instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_instance(IntPtr l) {
		try {
			CHotfixManagerNew v;
			checkType(l,2,out v);
			CHotfixManagerNew.m_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CHotfixManagerNew");
		addMember(l,getInstance_s);
		addMember(l,BeginHotfix);
		addMember(l,Pause);
		addMember(l,QuitGame);
		// Both static fields are registered with false as the last flag, the form these bindings
		// use for static members.
		addMember(l,"isCanHotfix",get_isCanHotfix,set_isCanHotfix,false);
		addMember(l,"m_instance",get_m_instance,set_m_instance,false);
		// There is no constructor and the parent is MonoBehaviour, so Lua gets instances from
		// getInstance_s or m_instance.
		createTypeMetatable(l,null, typeof(CHotfixManagerNew),typeof(UnityEngine.MonoBehaviour));
	}
}
