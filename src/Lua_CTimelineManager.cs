/*
 * Exposes CTimelineManager to Lua through SLua with a Lua-callable constructor, the static
 * GetInstance_s, and the static m_instance field. reg passes constructor to createTypeMetatable
 * and names no base type, unlike the MonoBehaviour wrappers.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CTimelineManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CTimelineManager o;
			// Calls the parameterless constructor, so any arguments given from Lua are ignored;
			// the new object is pushed after the flag.
			o=new CTimelineManager();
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
	static public int GetInstance_s(IntPtr l) {
		try {
			var ret=CTimelineManager.GetInstance();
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
	static public int get_m_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CTimelineManager.m_instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_instance(IntPtr l) {
		try {
			CTimelineManager v;
			checkType(l,2,out v);
			// Overwrites the static field directly, so whatever Lua assigns is what later reads of
			// m_instance return.
			CTimelineManager.m_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CTimelineManager");
		addMember(l,GetInstance_s);
		addMember(l,"m_instance",get_m_instance,set_m_instance,false);
		// Passing constructor lets Lua create instances by calling the type.
		createTypeMetatable(l,constructor, typeof(CTimelineManager));
	}
}
