/*
 * Binds UISortMark's Int32 mark to Lua as a readable and writable property. get_mark returns a
 * success flag and the value, and set_mark writes slot 2 and returns only the flag.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
[UnityEngine.Scripting.Preserve]
public class Lua_UISortMark : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mark(IntPtr l) {
		try {
			UISortMark self = (UISortMark)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mark);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mark(IntPtr l) {
		try {
			UISortMark self = (UISortMark)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.mark=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UISortMark");
		addMember(l,"mark",get_mark,set_mark,true);
		// MonoBehaviour is given as the parent type, so inherited members resolve through its
		// binding.
		createTypeMetatable(l,null, typeof(UISortMark),typeof(UnityEngine.MonoBehaviour));
	}
}
