/*
 * Gives Lua two static helpers of UtilAnimation, each taking an Animation from slot 1 and a string
 * from slot 2 and pushing true followed by the helper's result. No constructor is registered, so
 * Lua cannot create instances.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UtilAnimation : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetState_s(IntPtr l) {
		try {
			UnityEngine.Animation a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			var ret=UtilAnimation.GetState(a1,a2);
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
	static public int GetAniTime_s(IntPtr l) {
		try {
			UnityEngine.Animation a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			// Same arguments as GetState; only the called helper differs.
			var ret=UtilAnimation.GetAniTime(a1,a2);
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
		getTypeTable(l,"UtilAnimation");
		addMember(l,GetState_s);
		addMember(l,GetAniTime_s);
		// null in place of a constructor leaves only the static functions usable.
		createTypeMetatable(l,null, typeof(UtilAnimation));
	}
}
