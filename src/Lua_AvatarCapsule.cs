/*
 * Binds AvatarCapsule to Lua through SLua: reg builds the type table, attaches four instance
 * properties and a constructor, and each callback reads its arguments off the Lua stack, touches
 * the C# object and pushes a success flag followed by any result. Every callback returns the count
 * of values it pushed, and any exception becomes a Lua error through error(l,e) instead of
 * escaping into native code.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_AvatarCapsule : LuaObject {
	/// <summary>
	/// Runs when Lua calls the type table; it pushes true and then the new object, so it returns 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			AvatarCapsule o;
			o=new AvatarCapsule();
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
	static public int get_capsuleType(IntPtr l) {
		try {
			AvatarCapsule self=(AvatarCapsule)checkSelf(l);
			pushValue(l,true);
			// The enum crosses to Lua as its integer value, so Lua sees a number, not a name.
			pushEnum(l,(int)self.capsuleType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_capsuleType(IntPtr l) {
		try {
			AvatarCapsule self=(AvatarCapsule)checkSelf(l);
			AvatarCapsule.CapsuleType v;
			// Slot 1 holds the object, already read by checkSelf, so the assigned value sits in
			// slot 2 and is converted back from an integer to CapsuleType.
			checkEnum(l,2,out v);
			self.capsuleType=v;
			pushValue(l,true);
			// Setters push only the success flag, so they return 1 where getters return 2.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_height(IntPtr l) {
		try {
			AvatarCapsule self=(AvatarCapsule)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.height);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_height(IntPtr l) {
		try {
			AvatarCapsule self=(AvatarCapsule)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.height=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_center(IntPtr l) {
		try {
			AvatarCapsule self=(AvatarCapsule)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.center);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_center(IntPtr l) {
		try {
			AvatarCapsule self=(AvatarCapsule)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.center=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_radius(IntPtr l) {
		try {
			AvatarCapsule self=(AvatarCapsule)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.radius);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_radius(IntPtr l) {
		try {
			AvatarCapsule self=(AvatarCapsule)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.radius=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"AvatarCapsule");
		// The trailing true marks each property as an instance member, read through an object
		// rather than the type table.
		addMember(l,"capsuleType",get_capsuleType,set_capsuleType,true);
		addMember(l,"height",get_height,set_height,true);
		addMember(l,"center",get_center,set_center,true);
		addMember(l,"radius",get_radius,set_radius,true);
		// Passing constructor lets Lua create an AvatarCapsule by calling the type; no base type
		// is given, unlike the MonoBehaviour-based bindings.
		createTypeMetatable(l,constructor, typeof(AvatarCapsule));
	}
}
