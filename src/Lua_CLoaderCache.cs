/*
 * Binds CLoaderCache to Lua with a constructor, a static GetInstance accessor and two queries,
 * IsCacheAvatar and IsCacheWav. Each query result is returned as the second value after the true
 * success flag.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CLoaderCache : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CLoaderCache o;
			// The object is built with the parameterless constructor and handed to Lua after the
			// success flag.
			o=new CLoaderCache();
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
			// This is a static accessor: nothing is read from the stack, so it is called on the
			// type without a self argument.
			var ret=CLoaderCache.GetInstance();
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
	static public int IsCacheAvatar(IntPtr l) {
		try {
			CLoaderCache self=(CLoaderCache)checkSelf(l);
			// Nothing beyond self at index 1 is read, so any extra arguments from Lua are ignored.
			var ret=self.IsCacheAvatar();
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
	static public int IsCacheWav(IntPtr l) {
		try {
			CLoaderCache self=(CLoaderCache)checkSelf(l);
			var ret=self.IsCacheWav();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CLoaderCache");
		addMember(l,GetInstance_s);
		addMember(l,IsCacheAvatar);
		addMember(l,IsCacheWav);
		createTypeMetatable(l,constructor, typeof(CLoaderCache));
	}
}
