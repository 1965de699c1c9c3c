/*
 * Binds CAssetLoaderManager to Lua: the static getInstance accessor, the static m_instance field,
 * two download entry points and Pause. DownloadAssetsByLua takes a Lua table and three Lua
 * functions as they are, while DownloadAssets converts its arguments to a string array and three
 * C# delegates. Both paths therefore reach the manager from Lua, each with different argument
 * types.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CAssetLoaderManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=CAssetLoaderManager.getInstance();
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
	static public int DownloadAssetsByLua(IntPtr l) {
		try {
			CAssetLoaderManager self=(CAssetLoaderManager)checkSelf(l);
			SLua.LuaTable a1;
			// Slot 2 is the table and slots 3 to 5 are the three callbacks, in the order the C#
			// method takes them.
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			SLua.LuaFunction a3;
			checkType(l,4,out a3);
			SLua.LuaFunction a4;
			checkType(l,5,out a4);
			self.DownloadAssetsByLua(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DownloadAssets(IntPtr l) {
		try {
			CAssetLoaderManager self=(CAssetLoaderManager)checkSelf(l);
			System.String[] a1;
			// checkArray turns the Lua array into string[], and checkDelegate wraps each Lua
			// function as the delegate type the method expects.
			checkArray(l,2,out a1);
			EVENT_ELEMENT_ASSETS_PROGRESS a2;
			checkDelegate(l,3,out a2);
			EVENT_ELEMENT_ASSETS_ERROR a3;
			checkDelegate(l,4,out a3);
			EVENT_VOID a4;
			checkDelegate(l,5,out a4);
			self.DownloadAssets(a1,a2,a3,a4);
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
			CAssetLoaderManager self=(CAssetLoaderManager)checkSelf(l);
			System.Boolean a1;
			// Pause takes a single bool from slot 2 and returns only the flag.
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
	static public int get_m_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CAssetLoaderManager.m_instance);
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
			CAssetLoaderManager v;
			checkType(l,2,out v);
			// m_instance is static and writable from Lua; the value comes from slot 2 and must
			// convert to CAssetLoaderManager.
			CAssetLoaderManager.m_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CAssetLoaderManager");
		addMember(l,getInstance_s);
		addMember(l,DownloadAssetsByLua);
		addMember(l,DownloadAssets);
		addMember(l,Pause);
		addMember(l,"m_instance",get_m_instance,set_m_instance,false);
		// No constructor is passed: the manager is a MonoBehaviour, reached from Lua through
		// getInstance or m_instance.
		createTypeMetatable(l,null, typeof(CAssetLoaderManager),typeof(UnityEngine.MonoBehaviour));
	}
}
