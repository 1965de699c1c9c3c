/*
 * Binds UIRect for Lua with a read-only cachedTransform and a read/write alpha, under
 * UnityEngine.MonoBehaviour as parent. Getters push a true flag and the value and return 2; the
 * setter pushes only the flag and returns 1.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIRect : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_cachedTransform(IntPtr l) {
		try {
			UIRect self=(UIRect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cachedTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_alpha(IntPtr l) {
		try {
			UIRect self=(UIRect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.alpha);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_alpha(IntPtr l) {
		try {
			UIRect self=(UIRect)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.alpha=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIRect");
		// Passing null as the setter makes cachedTransform read-only from Lua.
		addMember(l,"cachedTransform",get_cachedTransform,null,true);
		addMember(l,"alpha",get_alpha,set_alpha,true);
		createTypeMetatable(l,null, typeof(UIRect),typeof(UnityEngine.MonoBehaviour));
	}
}
