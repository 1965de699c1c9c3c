/*
 * Connects UICamera to Lua in three groups. There are two static methods, and static properties
 * for the control scheme, last world position, hovered object, current touch and over-UI state.
 * There are also instance flags for mouse, touch, keyboard, controller and cursor hiding. Static
 * accessors use UICamera directly and never call checkSelf, while instance accessors resolve the
 * camera component from stack position 1. All callbacks push true before any result, return the
 * count of pushed values, and pass caught exceptions to error. reg marks static members with false
 * and instance members with true, and parents the type on MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UICamera : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsHighlighted_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			// The GameObject comes from position 1 because there is no self. Whatever
			// IsHighlighted returns is pushed after the success flag.
			var ret=UICamera.IsHighlighted(a1);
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
	static public int ToggleNotify_s(IntPtr l) {
		try {
			System.Boolean a1;
			checkType(l,1,out a1);
			// Takes a single Boolean from position 1 and returns nothing to Lua but the flag.
			UICamera.ToggleNotify(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_currentScheme(IntPtr l) {
		try {
			pushValue(l,true);
			// The enum is cast to int before pushing, so Lua receives the scheme's underlying
			// number rather than a named value.
			pushEnum(l,(int)UICamera.currentScheme);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_currentScheme(IntPtr l) {
		try {
			UICamera.ControlScheme v;
			// No self is read, yet the new value still comes from position 2, as in the instance
			// setters. checkEnum converts the Lua value to ControlScheme.
			checkEnum(l,2,out v);
			UICamera.currentScheme=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_lastWorldPosition(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UICamera.lastWorldPosition);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_lastWorldPosition(IntPtr l) {
		try {
			UnityEngine.Vector3 v;
			// The Vector3 is stored on the static lastWorldPosition, so the change is seen by
			// every reader of UICamera, not by one instance.
			checkType(l,2,out v);
			UICamera.lastWorldPosition=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_hoveredObject(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UICamera.hoveredObject);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_hoveredObject(IntPtr l) {
		try {
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			// Like the other static setters, this writes shared class state, so the hovered object
			// changes for all code that reads UICamera.hoveredObject.
			UICamera.hoveredObject=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_currentTouch(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UICamera.currentTouch);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_currentTouch(IntPtr l) {
		try {
			UICamera.MouseOrTouch v;
			// MouseOrTouch goes through checkType as an ordinary value, unlike ControlScheme,
			// which uses checkEnum.
			checkType(l,2,out v);
			UICamera.currentTouch=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_useMouse(IntPtr l) {
		try {
			// useMouse and the flags after it are per-component, so each call resolves a specific
			// UICamera. The cast throws when position 1 holds a different object, and the catch
			// reports it.
			UICamera self=(UICamera)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.useMouse);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_useMouse(IntPtr l) {
		try {
			UICamera self=(UICamera)checkSelf(l);
			System.Boolean v;
			// A Boolean is required at position 2, and the flag is set only after that conversion
			// succeeds.
			checkType(l,2,out v);
			self.useMouse=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_useTouch(IntPtr l) {
		try {
			UICamera self=(UICamera)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.useTouch);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_useTouch(IntPtr l) {
		try {
			UICamera self=(UICamera)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.useTouch=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_useKeyboard(IntPtr l) {
		try {
			UICamera self=(UICamera)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.useKeyboard);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_useKeyboard(IntPtr l) {
		try {
			UICamera self=(UICamera)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.useKeyboard=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_useController(IntPtr l) {
		try {
			UICamera self=(UICamera)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.useController);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_useController(IntPtr l) {
		try {
			UICamera self=(UICamera)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.useController=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_autoHideCursor(IntPtr l) {
		try {
			UICamera self=(UICamera)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.autoHideCursor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_autoHideCursor(IntPtr l) {
		try {
			UICamera self=(UICamera)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.autoHideCursor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isOverUI(IntPtr l) {
		try {
			pushValue(l,true);
			// Read from UICamera at each call; no setter exists for it.
			pushValue(l,UICamera.isOverUI);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UICamera");
		addMember(l,IsHighlighted_s);
		addMember(l,ToggleNotify_s);
		// false registers currentScheme and the next three members as static, matching getters
		// that never read self.
		addMember(l,"currentScheme",get_currentScheme,set_currentScheme,false);
		addMember(l,"lastWorldPosition",get_lastWorldPosition,set_lastWorldPosition,false);
		addMember(l,"hoveredObject",get_hoveredObject,set_hoveredObject,false);
		addMember(l,"currentTouch",get_currentTouch,set_currentTouch,false);
		addMember(l,"useMouse",get_useMouse,set_useMouse,true);
		addMember(l,"useTouch",get_useTouch,set_useTouch,true);
		addMember(l,"useKeyboard",get_useKeyboard,set_useKeyboard,true);
		addMember(l,"useController",get_useController,set_useController,true);
		addMember(l,"autoHideCursor",get_autoHideCursor,set_autoHideCursor,true);
		// A null setter makes isOverUI read-only from Lua.
		addMember(l,"isOverUI",get_isOverUI,null,false);
		// No constructor is supplied, so this binding offers no way to create a UICamera from Lua.
		createTypeMetatable(l,null, typeof(UICamera),typeof(UnityEngine.MonoBehaviour));
	}
}
