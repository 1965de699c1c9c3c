/*
 * Exposes two static NGUIMath helpers to Lua. Each wrapper reads its arguments from stack slot 1
 * upward, calls the helper, and pushes a true success flag followed by the result. reg attaches
 * both wrappers to the NGUIMath type table before the metatable is built.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_NGUIMath : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SpringLerp_s(IntPtr l) {
		try {
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			var ret=NGUIMath.SpringLerp(a1,a2,a3,a4);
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
	static public int ConvertToTexCoords_s(IntPtr l) {
		try {
			UnityEngine.Rect a1;
			// Rect is a struct, so it is read with checkValueType rather than checkType.
			checkValueType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			var ret=NGUIMath.ConvertToTexCoords(a1,a2,a3);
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
		getTypeTable(l,"NGUIMath");
		addMember(l,SpringLerp_s);
		addMember(l,ConvertToTexCoords_s);
		createTypeMetatable(l,null, typeof(NGUIMath));
	}
}
