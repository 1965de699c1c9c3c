/*
 * Binds SpinWithMouse for Lua: two methods that add or remove a UnityEngine.Transform, and four
 * read-write properties for speed, the target list, the dragging flag and the direct enum. Each
 * wrapper takes the instance from slot 1 with checkSelf and any argument from slot 2, pushes true
 * first, and returns 1 for setters and void calls or 2 when a value follows. No constructor is
 * registered and MonoBehaviour is the base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_SpinWithMouse : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddTarget(IntPtr l) {
		try {
			SpinWithMouse self=(SpinWithMouse)checkSelf(l);
			UnityEngine.Transform a1;
			// The Transform comes from slot 2, right after the receiver, and is handed to
			// AddTarget unchanged.
			checkType(l,2,out a1);
			self.AddTarget(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RemoveTarget(IntPtr l) {
		try {
			SpinWithMouse self=(SpinWithMouse)checkSelf(l);
			UnityEngine.Transform a1;
			checkType(l,2,out a1);
			self.RemoveTarget(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_speed(IntPtr l) {
		try {
			SpinWithMouse self=(SpinWithMouse)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.speed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_speed(IntPtr l) {
		try {
			SpinWithMouse self=(SpinWithMouse)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.speed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_targetArr(IntPtr l) {
		try {
			SpinWithMouse self=(SpinWithMouse)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.targetArr);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_targetArr(IntPtr l) {
		try {
			SpinWithMouse self=(SpinWithMouse)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Transform> v;
			checkType(l,2,out v);
			// The assignment swaps in the list read from slot 2 as a whole; the wrapper does not
			// merge it with the previous targets, and RemoveTarget is the call for dropping a
			// single one.
			self.targetArr=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isDraging(IntPtr l) {
		try {
			SpinWithMouse self=(SpinWithMouse)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isDraging);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isDraging(IntPtr l) {
		try {
			SpinWithMouse self=(SpinWithMouse)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// Writes the dragging flag straight from Lua; no other state is touched by this
			// wrapper.
			self.isDraging=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_direct(IntPtr l) {
		try {
			SpinWithMouse self=(SpinWithMouse)checkSelf(l);
			pushValue(l,true);
			// The Direct value is pushed in its int form, matching the integer that set_direct
			// reads back with checkEnum.
			pushEnum(l,(int)self.direct);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_direct(IntPtr l) {
		try {
			SpinWithMouse self=(SpinWithMouse)checkSelf(l);
			SpinWithMouse.Direct v;
			checkEnum(l,2,out v);
			self.direct=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SpinWithMouse");
		addMember(l,AddTarget);
		addMember(l,RemoveTarget);
		// Getter and setter pairs with true register speed, targetArr, isDraging and direct as
		// instance properties under those exact names.
		addMember(l,"speed",get_speed,set_speed,true);
		addMember(l,"targetArr",get_targetArr,set_targetArr,true);
		addMember(l,"isDraging",get_isDraging,set_isDraging,true);
		addMember(l,"direct",get_direct,set_direct,true);
		createTypeMetatable(l,null, typeof(SpinWithMouse),typeof(UnityEngine.MonoBehaviour));
	}
}
