/*
 * Exposes CByteBufferPool to Lua with a constructor, the static getInstance, an instance initPool,
 * and the static field m_instance as a property. Each wrapper replies with a true status plus any
 * result, or an error reply from its catch block.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CByteBufferPool : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CByteBufferPool o;
			o=new CByteBufferPool();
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
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=CByteBufferPool.getInstance();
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
	static public int initPool(IntPtr l) {
		try {
			CByteBufferPool self=(CByteBufferPool)checkSelf(l);
			// initPool takes no arguments beyond self, so a Lua call looks like pool:initPool().
			self.initPool();
			pushValue(l,true);
			return 1;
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
			pushValue(l,CByteBufferPool.m_instance);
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
			CByteBufferPool v;
			checkType(l,2,out v);
			// The assignment writes the static field itself, so the change applies at class level
			// rather than to a single instance.
			CByteBufferPool.m_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CByteBufferPool");
		addMember(l,getInstance_s);
		addMember(l,initPool);
		// false marks m_instance as a static property, matching the class-level field accessed in
		// get_m_instance and set_m_instance.
		addMember(l,"m_instance",get_m_instance,set_m_instance,false);
		createTypeMetatable(l,constructor, typeof(CByteBufferPool));
	}
}
