/*
 * Exposes three instance methods of the CHitColorMotion MonoBehaviour to Lua. Each wrapper
 * resolves self from index 1, converts any argument at index 2, calls through and returns only the
 * true success flag.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CHitColorMotion : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Init(IntPtr l) {
		try {
			CHitColorMotion self=(CHitColorMotion)checkSelf(l);
			self.Init();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLifeTime(IntPtr l) {
		try {
			CHitColorMotion self=(CHitColorMotion)checkSelf(l);
			System.Single a1;
			// The lifetime arrives as a Lua number, and checkType converts it to System.Single
			// before SetLifeTime sees it.
			checkType(l,2,out a1);
			self.SetLifeTime(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetEffect(IntPtr l) {
		try {
			CHitColorMotion self=(CHitColorMotion)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.SetEffect(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CHitColorMotion");
		addMember(l,Init);
		addMember(l,SetLifeTime);
		addMember(l,SetEffect);
		// No constructor is registered, so these wrappers act only on components handed to Lua
		// from elsewhere. The MonoBehaviour parent supplies the inherited members.
		createTypeMetatable(l,null, typeof(CHitColorMotion),typeof(UnityEngine.MonoBehaviour));
	}
}
