/*
 * Binds NotificationManager's instance methods and its static Instance property to Lua. Each
 * method wrapper takes the object from slot 1 through checkSelf, so method arguments begin at slot
 * 2. Void methods push only a true flag. Instance is registered as a static, read-only property,
 * which gives Lua scripts an object to pass as self to the other wrappers.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_NotificationManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Register(IntPtr l) {
		try {
			// Slot 1 holds the receiver. Register then reads an int, three strings and a bool from
			// slots 2 to 6, in that order.
			NotificationManager self=(NotificationManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			System.Boolean a5;
			checkType(l,6,out a5);
			self.Register(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Any exception, whether from a failed argument check or from Register itself, is
			// passed to error. The exception does not propagate out of the callback.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Unregister(IntPtr l) {
		try {
			NotificationManager self=(NotificationManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.Unregister(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearAll(IntPtr l) {
		try {
			NotificationManager self=(NotificationManager)checkSelf(l);
			self.ClearAll();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdateWhenLoginComplete(IntPtr l) {
		try {
			NotificationManager self=(NotificationManager)checkSelf(l);
			self.UpdateWhenLoginComplete();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Dispose(IntPtr l) {
		try {
			NotificationManager self=(NotificationManager)checkSelf(l);
			self.Dispose();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,NotificationManager.Instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"NotificationManager");
		addMember(l,Register);
		addMember(l,Unregister);
		addMember(l,ClearAll);
		addMember(l,UpdateWhenLoginComplete);
		addMember(l,Dispose);
		// A null setter and a false instance flag make Instance a getter-only property on the type
		// itself.
		addMember(l,"Instance",get_Instance,null,false);
		createTypeMetatable(l,null, typeof(NotificationManager));
	}
}
