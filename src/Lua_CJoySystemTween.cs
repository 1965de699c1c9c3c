/*
 * Gives Lua access to CJoySystemTween through SLua. It binds three parameterless instance methods
 * and a static accessor for the shared instance. Each wrapper pushes true on success, then any
 * result, and routes exceptions to error. The reg method builds the type table and its
 * MonoBehaviour-based metatable.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CJoySystemTween : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnJoyComplete(IntPtr l) {
		try {
			CJoySystemTween self=(CJoySystemTween)checkSelf(l);
			self.OnJoyComplete();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OpenTweenMode(IntPtr l) {
		try {
			CJoySystemTween self=(CJoySystemTween)checkSelf(l);
			self.OpenTweenMode();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OpenLockMode(IntPtr l) {
		try {
			CJoySystemTween self=(CJoySystemTween)checkSelf(l);
			self.OpenLockMode();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			// No receiver is read here. The static accessor pushes true followed by the instance,
			// which may be null, and 2 reports both values.
			CJoySystemTween o=CJoySystemTween.getInstance();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CJoySystemTween");
		addMember(l,OnJoyComplete);
		addMember(l,OpenTweenMode);
		addMember(l,OpenLockMode);
		addMember(l,getInstance_s);
		createTypeMetatable(l,null, typeof(CJoySystemTween),typeof(UnityEngine.MonoBehaviour));
	}
}
