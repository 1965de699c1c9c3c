/*
 * Exposes the CLongPress component's three fields to Lua through SLua as instance properties:
 * m_UIManager, EventID and Duration. Each getter and setter takes the component from slot 1 with
 * checkSelf and pushes true as a success flag. Getters push the field value as well and return 2,
 * while setters return 1. Exceptions become Lua errors through error.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CLongPress : LuaObject {
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_m_UIManager(IntPtr l) {
		try {
			CLongPress self=(CLongPress)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_UIManager);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_m_UIManager(IntPtr l) {
		try {
			CLongPress self=(CLongPress)checkSelf(l);
			ICViewBase v;
			// The value in slot 2 is converted to ICViewBase by checkType. A value of the wrong
			// type ends in the catch and is reported as a Lua error.
			checkType(l,2,out v);
			self.m_UIManager=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_EventID(IntPtr l) {
		try {
			CLongPress self=(CLongPress)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.EventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_EventID(IntPtr l) {
		try {
			CLongPress self=(CLongPress)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.EventID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Duration(IntPtr l) {
		try {
			CLongPress self=(CLongPress)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Duration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Duration(IntPtr l) {
		try {
			CLongPress self=(CLongPress)checkSelf(l);
			System.Single v;
			// A Lua number is read as System.Single here, so it is narrowed to float precision
			// before it is stored.
			checkType(l,2,out v);
			self.Duration=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CLongPress");
		addMember(l,"m_UIManager",get_m_UIManager,set_m_UIManager,true);
		addMember(l,"EventID",get_EventID,set_EventID,true);
		addMember(l,"Duration",get_Duration,set_Duration,true);
		// Because the constructor is null, Lua cannot create a CLongPress. The type is registered
		// with UnityEngine.MonoBehaviour as its base.
		createTypeMetatable(l,null, typeof(CLongPress),typeof(UnityEngine.MonoBehaviour));
	}
}
