/*
 * Binds the static BuglyAgent API to Lua: four static methods and four static properties, none of
 * which needs an instance. Each callback reads its arguments from the Lua stack, forwards them to
 * BuglyAgent, pushes true and any value, and returns the pushed count; exceptions become Lua
 * errors through error(l,e). Lua scripts can thus set the app id, debug mode, exception handler
 * and auto-report log level at runtime.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_BuglyAgent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ConfigDebugMode_s(IntPtr l) {
		try {
			System.Boolean a1;
			// Static calls have no self, so their first argument is in slot 1;
			// BuglyAgent.ConfigDebugMode(true) gives a1=true.
			checkType(l,1,out a1);
			BuglyAgent.ConfigDebugMode(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitWithAppId_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			BuglyAgent.InitWithAppId(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EnableExceptionHandler_s(IntPtr l) {
		try {
			// No arguments are read, so any extra values Lua passes are ignored.
			BuglyAgent.EnableExceptionHandler();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ConfigAutoReportLogLevel_s(IntPtr l) {
		try {
			LogSeverity a1;
			// LogSeverity arrives from Lua as an integer and is converted to the enum by
			// checkEnum.
			checkEnum(l,1,out a1);
			BuglyAgent.ConfigAutoReportLogLevel(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_debugMode(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,BuglyAgent.debugMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_debugMode(IntPtr l) {
		try {
			System.Boolean v;
			// Property writes read the new value from slot 2 even though the member is static;
			// slot 1 is left unread.
			checkType(l,2,out v);
			BuglyAgent.debugMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_exceptionHandlerEnabled(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,BuglyAgent.exceptionHandlerEnabled);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_exceptionHandlerEnabled(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			BuglyAgent.exceptionHandlerEnabled=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_appId(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,BuglyAgent.appId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_appId(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			BuglyAgent.appId=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_autoReportLogLevel(IntPtr l) {
		try {
			pushValue(l,true);
			// The log level goes back to Lua as its integer value, matching what the setter
			// expects.
			pushEnum(l,(int)BuglyAgent.autoReportLogLevel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_autoReportLogLevel(IntPtr l) {
		try {
			LogSeverity v;
			checkEnum(l,2,out v);
			BuglyAgent.autoReportLogLevel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"BuglyAgent");
		addMember(l,ConfigDebugMode_s);
		addMember(l,InitWithAppId_s);
		addMember(l,EnableExceptionHandler_s);
		addMember(l,ConfigAutoReportLogLevel_s);
		// The false flag on all four properties marks them as static members of the type, not per
		// instance.
		addMember(l,"debugMode",get_debugMode,set_debugMode,false);
		addMember(l,"exceptionHandlerEnabled",get_exceptionHandlerEnabled,set_exceptionHandlerEnabled,false);
		addMember(l,"appId",get_appId,set_appId,false);
		addMember(l,"autoReportLogLevel",get_autoReportLogLevel,set_autoReportLogLevel,false);
		// No constructor is registered, since only static members of BuglyAgent are bound here.
		createTypeMetatable(l,null, typeof(BuglyAgent));
	}
}
