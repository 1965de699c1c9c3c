/*
 * Binds DB's static logging calls, its instance listener, update and HTTP methods, and five static
 * settings so that Lua scripts can reach them. Each callback reads its arguments from the Lua
 * stack with checkType and calls straight into DB. It then pushes true, followed by any result,
 * and returns the number of values it pushed. Exceptions are caught and handed to error, so none
 * leaves the native callback. Static wrappers, named with _s, read from index 1; instance wrappers
 * take self from index 1 and read their arguments from index 2. reg puts each wrapper into the DB
 * type table and chains the metatable to MonoBehaviour's.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_DB : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddIgnoreItem_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			DB.AddIgnoreItem(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Log_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			DB.Log(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LogWarning_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			DB.LogWarning(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LogError_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			DB.LogError(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=DB.getInstance();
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
	static public int AddListener(IntPtr l) {
		try {
			// checkSelf reads the receiver from index 1; if it is not a DB the cast throws, and
			// the catch turns that into a Lua error.
			DB self=(DB)checkSelf(l);
			self.AddListener();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RemoveListener(IntPtr l) {
		try {
			DB self=(DB)checkSelf(l);
			self.RemoveListener();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Update(IntPtr l) {
		try {
			DB self=(DB)checkSelf(l);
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
	static public int SendLogByHttp(IntPtr l) {
		try {
			// Instance call: the receiver is at index 1, then two strings at indices 2 and 3, in
			// the order SendLogByHttp declares them.
			DB self=(DB)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.SendLogByHttp(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FilterLogType_s(IntPtr l) {
		try {
			DB.FilterLogType();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EnableDebug_s(IntPtr l) {
		try {
			System.Boolean a1;
			// The flag is read as a Lua boolean at index 1.
			checkType(l,1,out a1);
			DB.EnableDebug(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ignoreList(IntPtr l) {
		try {
			// Static property getter: pushes the flag, then the ignoreList reference as it
			// currently stands.
			pushValue(l,true);
			pushValue(l,DB.ignoreList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ignoreList(IntPtr l) {
		try {
			System.Collections.Generic.List<System.String> v;
			// The new value is read from index 2, the same position instance setters use; index 1
			// is not read.
			checkType(l,2,out v);
			// Replaces the list reference outright instead of merging entries into the old list.
			DB.ignoreList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_HTTP_COUNT_MAX(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,DB.HTTP_COUNT_MAX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_HTTP_COUNT_MAX(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			// Any Int32 is stored as given; this wrapper applies no range check.
			DB.HTTP_COUNT_MAX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_HTTP_INTERVAL(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,DB.HTTP_INTERVAL);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_HTTP_INTERVAL(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			// The same unchecked Int32 store as HTTP_COUNT_MAX.
			DB.HTTP_INTERVAL=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsActive(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,DB.IsActive);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsActive(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			// Sets the static flag directly; EnableDebug is not called.
			DB.IsActive=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsActiveHttp(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,DB.IsActiveHttp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsActiveHttp(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			DB.IsActiveHttp=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens the DB type table; the addMember calls below fill it, and createTypeMetatable
		// finishes it.
		getTypeTable(l,"DB");
		// The Lua name comes from the C# method name, with a trailing _s dropped and marking the
		// function as static. Renaming a wrapper therefore renames it for Lua.
		addMember(l,AddIgnoreItem_s);
		addMember(l,Log_s);
		addMember(l,LogWarning_s);
		addMember(l,LogError_s);
		addMember(l,getInstance_s);
		addMember(l,AddListener);
		addMember(l,RemoveListener);
		addMember(l,Update);
		addMember(l,SendLogByHttp);
		addMember(l,FilterLogType_s);
		addMember(l,EnableDebug_s);
		// The arguments are the name, getter and setter, and false, which registers a static
		// property reached through the DB table rather than through an instance.
		addMember(l,"ignoreList",get_ignoreList,set_ignoreList,false);
		addMember(l,"HTTP_COUNT_MAX",get_HTTP_COUNT_MAX,set_HTTP_COUNT_MAX,false);
		addMember(l,"HTTP_INTERVAL",get_HTTP_INTERVAL,set_HTTP_INTERVAL,false);
		addMember(l,"IsActive",get_IsActive,set_IsActive,false);
		addMember(l,"IsActiveHttp",get_IsActiveHttp,set_IsActiveHttp,false);
		// null gives Lua no constructor for DB; the MonoBehaviour base lets DB objects use that
		// type's bindings as well.
		createTypeMetatable(l,null, typeof(DB),typeof(UnityEngine.MonoBehaviour));
	}
}
