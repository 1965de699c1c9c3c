/*
 * Exposes UtilTime's two static timestamp methods to Lua; reg adds both wrappers to the UtilTime
 * type table before createTypeMetatable builds it.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UtilTime : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTimeStamp_s(IntPtr l) {
		try {
			var ret=UtilTime.GetTimeStamp();
			// A successful call leaves two values for Lua, true then the result, hence the return
			// of 2; an exception goes to error instead.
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
	static public int GetNextTimeStamp_s(IntPtr l) {
		try {
			System.Int32 a1;
			// The three Lua arguments are read as Int32 from stack slots 1, 2 and 3 and passed to
			// GetNextTimeStamp in that order.
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			var ret=UtilTime.GetNextTimeStamp(a1,a2,a3);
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
		getTypeTable(l,"UtilTime");
		addMember(l,GetTimeStamp_s);
		addMember(l,GetNextTimeStamp_s);
		createTypeMetatable(l,null, typeof(UtilTime));
	}
}
