/*
 * Exposes CLocalization to Lua through SLua. reg fills the type table with the method wrappers and
 * the static g_instance and MAX_WORD properties, then builds the metatable with constructor so
 * that Lua can create new instances. Each wrapper pushes true before any results and returns how
 * many values it pushed, with that flag counted. Any exception is caught and turned into a Lua
 * error through error, so nothing thrown crosses back into native Lua code.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CLocalization : LuaObject {
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CLocalization o;
			o=new CLocalization();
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
	static public int LoadWords(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// The two LoadWords overloads are told apart only by argument count. One argument is
			// just self, and two adds a callback read from slot 2 as a System.Action.
			if(argc==1){
				CLocalization self=(CLocalization)checkSelf(l);
				self.LoadWords();
				pushValue(l,true);
				return 1;
			}
			else if(argc==2){
				CLocalization self=(CLocalization)checkSelf(l);
				System.Action a1;
				checkDelegate(l,2,out a1);
				self.LoadWords(a1);
				pushValue(l,true);
				return 1;
			}
			// Any other count reaches this point and returns false plus a message rather than
			// raising an error. The caller must check the first result to notice the failure.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function LoadWords to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Translate(IntPtr l) {
		try {
			CLocalization self=(CLocalization)checkSelf(l);
			System.String a1;
			// Slot 1 holds self, so the text passed to Translate is read from slot 2.
			checkType(l,2,out a1);
			var ret=self.Translate(a1);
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
	static public int getInstance_s(IntPtr l) {
		try {
			// This is a static binding, so it reads no self. It pushes whatever
			// CLocalization.getInstance returns.
			var ret=CLocalization.getInstance();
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
	static public int get_g_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CLocalization.g_instance);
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
			CLocalization v;
			// The new value comes from slot 2, and slot 1 is not read by this static setter.
			checkType<CLocalization>(l,2,out v);
			CLocalization.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MAX_WORD(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CLocalization.MAX_WORD);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_MAX_WORD(IntPtr l) {
		try {
			int v;
			checkType(l,2,out v);
			CLocalization.MAX_WORD=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CLocalization");
		addMember(l,LoadWords);
		addMember(l,Translate);
		addMember(l,getInstance_s);
		// The false flag registers g_instance as a static member, accessed on the type table
		// instead of on an instance.
		addMember(l,"g_instance", get_g_instance, set_g_instance, false);
		addMember(l,"MAX_WORD", get_MAX_WORD, set_MAX_WORD, false);
		createTypeMetatable(l,constructor, typeof(CLocalization));
	}
}
