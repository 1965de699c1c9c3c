/*
 * Exposes three string members of UIButton to Lua as read/write instance properties: normalSprite,
 * btnKey and eventID. Getters push true and the string, and setters take a string from stack
 * position 2. The type is registered with UIButtonColor as its parent, whose own binding adds
 * defaultColor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIButton : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_normalSprite(IntPtr l) {
		try {
			UIButton self=(UIButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.normalSprite);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_normalSprite(IntPtr l) {
		try {
			UIButton self=(UIButton)checkSelf(l);
			System.String v;
			// If conversion throws, normalSprite is left as it was and error reports the
			// exception.
			checkType(l,2,out v);
			self.normalSprite=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_btnKey(IntPtr l) {
		try {
			UIButton self=(UIButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.btnKey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_btnKey(IntPtr l) {
		try {
			UIButton self=(UIButton)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.btnKey=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_eventID(IntPtr l) {
		try {
			UIButton self=(UIButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.eventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_eventID(IntPtr l) {
		try {
			UIButton self=(UIButton)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.eventID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIButton");
		addMember(l,"normalSprite",get_normalSprite,set_normalSprite,true);
		addMember(l,"btnKey",get_btnKey,set_btnKey,true);
		// All three properties are per-instance, hence the true flag, and each has both a getter
		// and a setter.
		addMember(l,"eventID",get_eventID,set_eventID,true);
		// Passing null leaves the type without a Lua constructor callback from this binding.
		createTypeMetatable(l,null, typeof(UIButton),typeof(UIButtonColor));
	}
}
