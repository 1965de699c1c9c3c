/*
 * Exposes a subpackage manager component to Lua through SLua, using the same stack rules: the
 * object sits in slot 1 and arguments start at slot 2. A true success flag comes before any
 * result, and exceptions are returned as Lua errors. reg fills the CSubPackageManager type table
 * and creates its metatable with MonoBehaviour as the parent.
 */
using System;
using SLua;
using UnityEngine.Scripting;

[Preserve]
public class Lua_CSubPackageManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int BeginSubPackage(IntPtr l) {
		try {
			CSubPackageManager self=(CSubPackageManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			// Slots 3 and 4 are read as LuaFunction references and passed with the integer from
			// slot 2.
			checkType(l,3,out a2);
			SLua.LuaFunction a3;
			checkType(l,4,out a3);
			self.BeginSubPackage(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Pause(IntPtr l) {
		try {
			CSubPackageManager self=(CSubPackageManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.Pause(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int IsCanDownloadPackage(IntPtr l) {
		try {
			CSubPackageManager self=(CSubPackageManager)checkSelf(l);
			// The result follows the success flag, hence the return of 2.
			var ret=self.IsCanDownloadPackage();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			// There is no checkSelf, so no component is needed on the stack.
			var ret=CSubPackageManager.getInstance();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_m_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CSubPackageManager.m_instance);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_m_instance(IntPtr l) {
		try {
			CSubPackageManager v;
			checkType(l,2,out v);
			CSubPackageManager.m_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CSubPackageManager");
		addMember(l,BeginSubPackage);
		addMember(l,Pause);
		addMember(l,IsCanDownloadPackage);
		addMember(l,getInstance_s);
		// false registers m_instance as static, which matches a getter and setter that read no
		// self.
		addMember(l,"m_instance",get_m_instance,set_m_instance,false);
		createTypeMetatable(l,null, typeof(CSubPackageManager),typeof(UnityEngine.MonoBehaviour));
	}
}
