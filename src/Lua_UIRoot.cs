/*
 * Binds UIRoot's height settings to Lua: manualHeight, minimumHeight and maximumHeight are
 * integers Lua can read and write, while activeHeight can only be read. reg registers the four
 * properties under the name UIRoot with UnityEngine.MonoBehaviour as parent metatable. Each
 * wrapper takes the component from slot 1 and reports success by pushing true before any result.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIRoot : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_manualHeight(IntPtr l) {
		try {
			UIRoot self=(UIRoot)checkSelf(l);
			pushValue(l,true);
			// Getters return 2 to Lua: the true flag first, the value second.
			pushValue(l,self.manualHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_manualHeight(IntPtr l) {
		try {
			UIRoot self=(UIRoot)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.manualHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_minimumHeight(IntPtr l) {
		try {
			UIRoot self=(UIRoot)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.minimumHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_minimumHeight(IntPtr l) {
		try {
			UIRoot self=(UIRoot)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.minimumHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maximumHeight(IntPtr l) {
		try {
			UIRoot self=(UIRoot)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maximumHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maximumHeight(IntPtr l) {
		try {
			UIRoot self=(UIRoot)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maximumHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_activeHeight(IntPtr l) {
		try {
			UIRoot self=(UIRoot)checkSelf(l);
			pushValue(l,true);
			// activeHeight is only read here; this class has no set_activeHeight, which is why reg
			// passes null for its setter.
			pushValue(l,self.activeHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIRoot");
		// The final true marks each of these as an instance member, reached through a UIRoot
		// object rather than the UIRoot table.
		addMember(l,"manualHeight",get_manualHeight,set_manualHeight,true);
		addMember(l,"minimumHeight",get_minimumHeight,set_minimumHeight,true);
		addMember(l,"maximumHeight",get_maximumHeight,set_maximumHeight,true);
		addMember(l,"activeHeight",get_activeHeight,null,true);
		createTypeMetatable(l,null, typeof(UIRoot),typeof(UnityEngine.MonoBehaviour));
	}
}
