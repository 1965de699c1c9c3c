/*
 * Gives Lua read/write access to the integer id of a UIRedData component, whose metatable has
 * UnityEngine.MonoBehaviour as parent.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIRedData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_id(IntPtr l) {
		try {
			UIRedData self=(UIRedData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_id(IntPtr l) {
		try {
			UIRedData self=(UIRedData)checkSelf(l);
			System.Int32 v;
			// The assignment runs only after checkType has filled v, so an exception raised before
			// it leaves id as it was.
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIRedData");
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,null, typeof(UIRedData),typeof(UnityEngine.MonoBehaviour));
	}
}
