/*
 * Exposes AvatarInfoUI to Lua: one static accessor, six instance methods, a static g_instance
 * field and three instance int fields. Instance callbacks resolve the object at stack slot 1 with
 * checkSelf and read their arguments from slot 2 on, while the static ones skip checkSelf. Every
 * callback pushes true first, then any return value, and returns the pushed count; exceptions
 * become Lua errors through error(l,e).
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_AvatarInfoUI : LuaObject {
	/// <summary>
	/// Static binding: no self is read, and the result of getInstance follows the success flag,
	/// giving 2 values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=AvatarInfoUI.getInstance();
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
	static public int clearAll(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			// clearAll takes nothing from Lua beyond the object and returns only the flag.
			self.clearAll();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddHeadUIClone(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			self.AddHeadUIClone(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddHeadUI(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			System.UInt32 a1;
			// The id is read as UInt32, the same type that GetHeadUI, SetOffsetX and SetOffsetY
			// take as their first argument.
			checkType(l,2,out a1);
			self.AddHeadUI(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetOffsetY(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			System.UInt32 a1;
			// Slot 2 is the id and slot 3 the offset, in the order Lua passes them after the
			// object; ui:SetOffsetY(7, 1.5) gives a1=7 and a2=1.5.
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.SetOffsetY(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetOffsetX(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.SetOffsetX(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetHeadUI(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			// The lookup result is pushed as a second value after the flag, so this callback
			// returns 2.
			var ret=self.GetHeadUI(a1);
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
	static public int get_g_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,AvatarInfoUI.g_instance);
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
			AvatarInfoUI v;
			// The new value is read from slot 2; slot 1 is not used, because g_instance is static
			// and no object is needed.
			checkType(l,2,out v);
			AvatarInfoUI.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_viewIncrement(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.viewIncrement);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_viewIncrement(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// viewIncrement, panelChildCount and offsetPanelDepth are plain Int32 fields; a Lua
			// number is converted by checkType before it is stored.
			self.viewIncrement=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_panelChildCount(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.panelChildCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_panelChildCount(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.panelChildCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_offsetPanelDepth(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.offsetPanelDepth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_offsetPanelDepth(IntPtr l) {
		try {
			AvatarInfoUI self=(AvatarInfoUI)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.offsetPanelDepth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"AvatarInfoUI");
		addMember(l,getInstance_s);
		addMember(l,clearAll);
		addMember(l,AddHeadUIClone);
		addMember(l,AddHeadUI);
		addMember(l,SetOffsetY);
		addMember(l,SetOffsetX);
		addMember(l,GetHeadUI);
		// false marks g_instance as static, so it is reached through the type rather than through
		// an instance.
		addMember(l,"g_instance",get_g_instance,set_g_instance,false);
		addMember(l,"viewIncrement",get_viewIncrement,set_viewIncrement,true);
		addMember(l,"panelChildCount",get_panelChildCount,set_panelChildCount,true);
		addMember(l,"offsetPanelDepth",get_offsetPanelDepth,set_offsetPanelDepth,true);
		// No constructor is passed: AvatarInfoUI is a MonoBehaviour, which Unity creates through
		// AddComponent rather than new, and the last argument links the metatable to the
		// MonoBehaviour binding for inherited members.
		createTypeMetatable(l,null, typeof(AvatarInfoUI),typeof(UnityEngine.MonoBehaviour));
	}
}
