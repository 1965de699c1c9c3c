/*
 * Binds the Touch struct to Lua with a default constructor and read-write position, deltaPosition
 * and phase properties. Every callback pushes a leading true as a success flag, or hands a caught
 * exception to error. Because Touch is a value type, each setter edits a copy taken from stack
 * slot 1 and must write it back with setBack before returning.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Touch : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.Touch o;
			o=new UnityEngine.Touch();
			pushValue(l,true);
			// A default Touch has every field zeroed, since it comes from the struct's
			// parameterless constructor.
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_position(IntPtr l) {
		try {
			UnityEngine.Touch self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.position);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_position(IntPtr l) {
		try {
			UnityEngine.Touch self;
			checkValueType(l,1,out self);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			self.position=v;
			// Without setBack the assignment would be lost, because self is a copy of the struct
			// held in slot 1, not a reference to it.
			setBack(l,self);
			pushValue(l,true);
			// Returns only the success flag, so a setter yields no value to Lua.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_deltaPosition(IntPtr l) {
		try {
			UnityEngine.Touch self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.deltaPosition);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_deltaPosition(IntPtr l) {
		try {
			UnityEngine.Touch self;
			checkValueType(l,1,out self);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			self.deltaPosition=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_phase(IntPtr l) {
		try {
			UnityEngine.Touch self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			// phase travels to Lua as its integer value, and set_phase reads it back through
			// checkEnum.
			pushEnum(l,(int)self.phase);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_phase(IntPtr l) {
		try {
			UnityEngine.Touch self;
			checkValueType(l,1,out self);
			UnityEngine.TouchPhase v;
			checkEnum(l,2,out v);
			self.phase=v;
			// Same write-back as the other setters; skipping it would leave the Lua-side Touch
			// with its old phase.
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Touch");
		// The trailing true marks these as instance properties whose callbacks read the struct
		// from slot 1.
		addMember(l,"position",get_position,set_position,true);
		addMember(l,"deltaPosition",get_deltaPosition,set_deltaPosition,true);
		addMember(l,"phase",get_phase,set_phase,true);
		createTypeMetatable(l,constructor, typeof(UnityEngine.Touch));
	}
}
