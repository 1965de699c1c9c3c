/*
 * Exposes static queries of UnityEngine.Input to Lua for touches, axes, keys, mouse buttons and
 * mouse position. Each _s function has no self, so it reads its one argument from slot 1. It then
 * calls the matching Input method and pushes true followed by the result. The three properties are
 * registered as static, read-only members.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Input : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.Input o;
			// Builds a new Input object for Lua; none of the queries below use it, because all of
			// them are static.
			o=new UnityEngine.Input();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTouch_s(IntPtr l) {
		try {
			System.Int32 a1;
			// a1 is the touch index handed straight to Input.GetTouch; with two touches, 0 and 1
			// are valid. An exception from an index at or past touchCount reaches the catch and
			// becomes a Lua error.
			checkType(l,1,out a1);
			var ret=UnityEngine.Input.GetTouch(a1);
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
	static public int GetAxis_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=UnityEngine.Input.GetAxis(a1);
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
	static public int GetKey_s(IntPtr l) {
		try {
			UnityEngine.KeyCode a1;
			// KeyCode is read with checkEnum, the enum counterpart of the checkType calls used for
			// the other arguments.
			checkEnum(l,1,out a1);
			var ret=UnityEngine.Input.GetKey(a1);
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
	static public int GetKeyDown_s(IntPtr l) {
		try {
			UnityEngine.KeyCode a1;
			checkEnum(l,1,out a1);
			// Differs from GetKey_s only in the Input call: GetKey is true while the key is held,
			// and GetKeyDown is true only in the frame the key goes down.
			var ret=UnityEngine.Input.GetKeyDown(a1);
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
	static public int GetMouseButton_s(IntPtr l) {
		try {
			System.Int32 a1;
			// a1 is the mouse button number; Unity uses 0 for the primary button, 1 for the
			// secondary and 2 for the middle one.
			checkType(l,1,out a1);
			var ret=UnityEngine.Input.GetMouseButton(a1);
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
	static public int GetMouseButtonDown_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			var ret=UnityEngine.Input.GetMouseButtonDown(a1);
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
	static public int GetMouseButtonUp_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			var ret=UnityEngine.Input.GetMouseButtonUp(a1);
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
	static public int get_mousePosition(IntPtr l) {
		try {
			pushValue(l,true);
			// There is no checkSelf here, because the static Input property is read directly; this
			// is why reg registers it with false.
			pushValue(l,UnityEngine.Input.mousePosition);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_touches(IntPtr l) {
		try {
			pushValue(l,true);
			// touches comes back as a whole array, while touchCount gives its length without
			// pushing the array to Lua.
			pushValue(l,UnityEngine.Input.touches);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_touchCount(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UnityEngine.Input.touchCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Input");
		addMember(l,GetTouch_s);
		addMember(l,GetAxis_s);
		addMember(l,GetKey_s);
		addMember(l,GetKeyDown_s);
		addMember(l,GetMouseButton_s);
		addMember(l,GetMouseButtonDown_s);
		addMember(l,GetMouseButtonUp_s);
		// false marks these as static members, and the null setter makes each one read-only from
		// Lua.
		addMember(l,"mousePosition",get_mousePosition,null,false);
		addMember(l,"touches",get_touches,null,false);
		addMember(l,"touchCount",get_touchCount,null,false);
		// The constructor is passed here, unlike in the registrations that pass null.
		createTypeMetatable(l,constructor, typeof(UnityEngine.Input));
	}
}
