/*
 * Exposes the static CAPathUtil.GetCachePath to Lua: it reads an integer from slot 1 and pushes
 * true plus the result; exceptions come back as Lua errors.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CAPathUtil : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCachePath_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			var ret=CAPathUtil.GetCachePath(a1);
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
		getTypeTable(l,"CAPathUtil");
		addMember(l,GetCachePath_s);
		createTypeMetatable(l,null, typeof(CAPathUtil));
	}
}
