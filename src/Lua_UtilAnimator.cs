/*
 * Exposes UtilAnimator.ForceCrossFade to Lua, reading an Animator, a string, a Single, an Int32
 * and a Single from slots 1 to 5 in parameter order and returning only the success flag.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UtilAnimator : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ForceCrossFade_s(IntPtr l) {
		try {
			UnityEngine.Animator a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Int32 a4;
			// An Int32 sits between the two Singles, so Lua must supply the arguments in exactly
			// this order.
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			UtilAnimator.ForceCrossFade(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UtilAnimator");
		addMember(l,ForceCrossFade_s);
		createTypeMetatable(l,null, typeof(UtilAnimator));
	}
}
