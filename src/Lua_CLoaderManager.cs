/*
 * Exposes CLoaderManager to Lua through a constructor, a static GetInstance accessor, shader
 * loading, a GCAll call, the static m_instance field and the per-object useEditorMode flag. Static
 * members skip checkSelf and take their value from index 2. Instance members take the object from
 * index 1. reg records that split through the last argument of addMember.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CLoaderManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CLoaderManager o;
			o=new CLoaderManager();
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
	static public int GetInstance_s(IntPtr l) {
		try {
			var ret=CLoaderManager.GetInstance();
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
	static public int LoadShader(IntPtr l) {
		try {
			CLoaderManager self=(CLoaderManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// The string at index 2 goes to LoadShader, and whatever it returns is pushed as the
			// second result.
			var ret=self.LoadShader(a1);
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
			CLoaderManager self=(CLoaderManager)checkSelf(l);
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
	static public int get_m_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CLoaderManager.m_instance);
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
			CLoaderManager v;
			checkType(l,2,out v);
			// The static field is written directly from index 2 without going through GetInstance.
			CLoaderManager.m_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_useEditorMode(IntPtr l) {
		try {
			CLoaderManager self=(CLoaderManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.useEditorMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_useEditorMode(IntPtr l) {
		try {
			// useEditorMode is an instance field: the object is at index 1 and the new boolean at
			// index 2, so from Lua this reads as an ordinary property assignment.
			CLoaderManager self=(CLoaderManager)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.useEditorMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CLoaderManager");
		addMember(l,GetInstance_s);
		addMember(l,LoadShader);
		addMember(l,GCAll);
		addMember(l,"m_instance",get_m_instance,set_m_instance,false);
		// true marks useEditorMode as an instance property. m_instance above is registered with
		// false as a static field.
		addMember(l,"useEditorMode",get_useEditorMode,set_useEditorMode,true);
		createTypeMetatable(l,constructor, typeof(CLoaderManager));
	}
}
