/*
 * Binds four fields of the CPressEvent MonoBehaviour as Lua properties: a view reference typed by
 * the ICViewBase interface, two strings and a float Duration. Every accessor follows the same
 * stack contract. The instance is in slot 1, and setters take the new value from slot 2. A leading
 * true flag marks success, and a caught exception becomes an error result. reg must run during Lua
 * state setup so that these properties and the MonoBehaviour parent exist before scripts use a
 * CPressEvent.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CPressEvent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_UIManager(IntPtr l) {
		try {
			CPressEvent self=(CPressEvent)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_UIManager);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_UIManager(IntPtr l) {
		try {
			CPressEvent self=(CPressEvent)checkSelf(l);
			ICViewBase v;
			checkType(l,2,out v);
			self.m_UIManager=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_targetKey(IntPtr l) {
		try {
			CPressEvent self=(CPressEvent)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.targetKey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_targetKey(IntPtr l) {
		try {
			CPressEvent self=(CPressEvent)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.targetKey=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_EventID(IntPtr l) {
		try {
			CPressEvent self=(CPressEvent)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.EventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_EventID(IntPtr l) {
		try {
			CPressEvent self=(CPressEvent)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Duration(IntPtr l) {
		try {
			CPressEvent self=(CPressEvent)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Duration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Duration(IntPtr l) {
		try {
			CPressEvent self=(CPressEvent)checkSelf(l);
			System.Single v;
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
		// All four properties are registered with the instance flag set to true, so they are
		// accessed on a CPressEvent object rather than on the type table.
		getTypeTable(l,"CPressEvent");
		addMember(l,"m_UIManager",get_m_UIManager,set_m_UIManager,true);
		addMember(l,"targetKey",get_targetKey,set_targetKey,true);
		addMember(l,"EventID",get_EventID,set_EventID,true);
		addMember(l,"Duration",get_Duration,set_Duration,true);
		createTypeMetatable(l,null,typeof(CPressEvent),typeof(UnityEngine.MonoBehaviour));
	}
}
