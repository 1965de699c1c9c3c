/*
 * Exposes the static StringMD5.strToMD5 to Lua, reading its string from slot 1, since there is no
 * receiver, and returning true plus the result; no constructor is registered.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_StringMD5 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int strToMD5_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=StringMD5.strToMD5(a1);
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
		getTypeTable(l,"StringMD5");
		addMember(l,strToMD5_s);
		createTypeMetatable(l,null, typeof(StringMD5),typeof(UnityEngine.MonoBehaviour));
	}
}
