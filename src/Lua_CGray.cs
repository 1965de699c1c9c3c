/*
 * Binds the CGray MonoBehaviour to Lua. Instance wrappers fetch the component from stack index 1
 * with checkSelf and read the remaining arguments from index 2 upward, in C# parameter order. Each
 * one calls the method and pushes true as the success flag. getInstance_s and the g_instance
 * accessors need no self. reg gathers all of them into one type table whose metatable names
 * MonoBehaviour as its parent.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CGray : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=CGray.getInstance();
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
	static public int SetGray(IntPtr l) {
		try {
			CGray self=(CGray)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.SetGray(a1,a2);
			pushValue(l,true);
			// Only the success flag is pushed and 1 is returned, so a Lua caller gets a single
			// true from these void methods.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLabelGray(IntPtr l) {
		try {
			CGray self=(CGray)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			UnityEngine.Color a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			self.SetLabelGray(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetNormal(IntPtr l) {
		try {
			CGray self=(CGray)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			self.SetNormal(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLabelNormal(IntPtr l) {
		try {
			CGray self=(CGray)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			UnityEngine.Color a2;
			checkType(l,3,out a2);
			self.SetLabelNormal(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLabelDesign(IntPtr l) {
		try {
			CGray self=(CGray)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			UnityEngine.Color a2;
			checkType(l,3,out a2);
			self.SetLabelDesign(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetEnabled(IntPtr l) {
		try {
			// Unlike the other CGray wrappers, the boolean comes first at index 2 and the
			// GameObject second at index 3.
			CGray self=(CGray)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			UnityEngine.GameObject a2;
			checkType(l,3,out a2);
			self.SetEnabled(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_g_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CGray.g_instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_g_instance(IntPtr l) {
		try {
			CGray v;
			// The new value is read from index 2 because g_instance is static and index 1 is not
			// treated as self.
			checkType(l,2,out v);
			CGray.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CGray");
		addMember(l,getInstance_s);
		addMember(l,SetGray);
		addMember(l,SetLabelGray);
		addMember(l,SetNormal);
		addMember(l,SetLabelNormal);
		addMember(l,SetLabelDesign);
		addMember(l,SetEnabled);
		// Passing false registers g_instance as a static field, where instance properties in these
		// bindings pass true. With both a getter and a setter given, Lua can read the shared
		// instance and replace it.
		addMember(l,"g_instance",get_g_instance,set_g_instance,false);
		// No constructor is supplied, unlike CGetLabelWidth, so Lua reaches instances through
		// getInstance_s or g_instance. The MonoBehaviour parent lets inherited members resolve
		// through that base binding.
		createTypeMetatable(l,null, typeof(CGray),typeof(UnityEngine.MonoBehaviour));
	}
}
