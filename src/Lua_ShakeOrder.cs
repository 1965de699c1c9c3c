/*
 * Exposes the ShakeOrder class to Lua scripts through SLua. reg builds a Lua type table named
 * ShakeOrder, attaches the reset method and fifteen read-write properties, and finishes with a
 * metatable whose constructor creates new instances. Every entry point is a static callback that
 * gets the Lua state pointer, reads its arguments from the Lua stack, and uses the ShakeOrder
 * object only through its public fields and reset. On success each callback pushes true, then any
 * results, and returns how many values it pushed; an exception goes to error instead. The class
 * keeps no state of its own, so all data lives in the ShakeOrder instances that Lua holds.
 */
using UnityEngine;
using System;
using SLua;
/// <summary>
/// The Preserve attribute here and on each callback keeps Unity's code stripping from removing
/// members that are reached only through reg, not by direct C# calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_ShakeOrder : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets these static methods be handed to native Lua code as LuaCSFunction
	/// pointers under ahead-of-time compilation, which is why every callback has the same
	/// IntPtr-to-int shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			ShakeOrder o = new ShakeOrder();
			// The leading true is the success flag pushed before any real results; the count
			// returned below includes it, so 2 means the flag plus the new object.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// On any exception, including one thrown by the ShakeOrder constructor, the error
			// helper reports it and its return value becomes the result count.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int reset(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			self.reset();
			pushValue(l,true);
			// Only the flag is returned, since reset yields nothing to Lua.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isShake(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isShake);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isShake(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			bool v;
			// If checkType throws, the assignment below never runs, so the field keeps its old
			// value and the catch path reports the error.
			checkType(l,2,out v);
			self.isShake=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shakeTimes(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeTimes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shakeTimes(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			// shakeTimes is read as a Single, unlike the Int32 count fields such as shakeXTimes,
			// so a fractional value from Lua stays fractional here.
			System.Single v;
			checkType(l,2,out v);
			self.shakeTimes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shakeX(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shakeX(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.shakeX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shakeXTimes(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeXTimes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shakeXTimes(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			// The per-axis Times and Life fields are all read as Int32, while shakeX, shakeY and
			// shakeZ use Single.
			System.Int32 v;
			checkType(l,2,out v);
			self.shakeXTimes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shakeXLife(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeXLife);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shakeXLife(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.shakeXLife=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shakeY(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shakeY(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.shakeY=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shakeYTimes(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeYTimes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shakeYTimes(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.shakeYTimes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shakeYLife(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeYLife);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shakeYLife(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.shakeYLife=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shakeZ(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeZ);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shakeZ(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.shakeZ=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shakeZTimes(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeZTimes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shakeZTimes(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.shakeZTimes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shakeZLife(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeZLife);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shakeZLife(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.shakeZLife=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_directionX(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.directionX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_directionX(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			System.Int32 v;
			// directionX, directionY and directionZ are Int32; no range check is made here, so any
			// integer Lua passes is stored as it is.
			checkType(l,2,out v);
			self.directionX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_directionY(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.directionY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_directionY(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.directionY=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_directionZ(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.directionZ);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_directionZ(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.directionZ=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_delay(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.delay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_delay(IntPtr l) {
		try {
			ShakeOrder self=(ShakeOrder)checkSelf(l);
			// delay is a Single like shakeTimes and is stored without any check, so negative or
			// zero values reach the ShakeOrder instance unchanged.
			System.Single v;
			checkType(l,2,out v);
			self.delay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ShakeOrder");
		// reset is added under its method name, while each property pairs a getter and a setter
		// under an explicit string that must match the name Lua scripts use.
		addMember(l,reset);
		// The trailing true is passed for every property and registers it as an instance member,
		// which fits how every accessor gets its object through checkSelf.
		addMember(l,"isShake",get_isShake,set_isShake,true);
		addMember(l,"shakeTimes",get_shakeTimes,set_shakeTimes,true);
		addMember(l,"shakeX",get_shakeX,set_shakeX,true);
		addMember(l,"shakeXTimes",get_shakeXTimes,set_shakeXTimes,true);
		addMember(l,"shakeXLife",get_shakeXLife,set_shakeXLife,true);
		addMember(l,"shakeY",get_shakeY,set_shakeY,true);
		addMember(l,"shakeYTimes",get_shakeYTimes,set_shakeYTimes,true);
		addMember(l,"shakeYLife",get_shakeYLife,set_shakeYLife,true);
		addMember(l,"shakeZ",get_shakeZ,set_shakeZ,true);
		addMember(l,"shakeZTimes",get_shakeZTimes,set_shakeZTimes,true);
		addMember(l,"shakeZLife",get_shakeZLife,set_shakeZLife,true);
		addMember(l,"directionX",get_directionX,set_directionX,true);
		addMember(l,"directionY",get_directionY,set_directionY,true);
		addMember(l,"directionZ",get_directionZ,set_directionZ,true);
		addMember(l,"delay",get_delay,set_delay,true);
		// Passing constructor here makes ShakeOrder callable from Lua to create instances, and
		// typeof(ShakeOrder) links the metatable to the C# class.
		createTypeMetatable(l,constructor, typeof(ShakeOrder));
	}
}
