/*
 * Exposes NGUITools.AddChild and SetActive to Lua as static functions that read arguments from
 * slot 1 upward. AddChild picks its overload from the Lua argument count. SetActive has no result,
 * so it returns only the success flag.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_NGUITools : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddChild_s(IntPtr l) {
		try {
			// The argument count selects the overload. One GameObject calls AddChild(a1) and two
			// call AddChild(a1,a2). Any other count, such as zero or three, falls through to the
			// mismatch result below.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.GameObject a1;
				checkType(l,1,out a1);
				var ret=NGUITools.AddChild(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				UnityEngine.GameObject a1;
				checkType(l,1,out a1);
				UnityEngine.GameObject a2;
				checkType(l,2,out a2);
				var ret=NGUITools.AddChild(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// A mismatch uses the same two-value shape as success: a false flag, then a message
			// instead of a result.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function AddChild to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetActive_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			NGUITools.SetActive(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"NGUITools");
		addMember(l,AddChild_s);
		addMember(l,SetActive_s);
		createTypeMetatable(l,null, typeof(NGUITools));
	}
}
