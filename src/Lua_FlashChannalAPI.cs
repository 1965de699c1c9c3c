/*
 * Binds FlashChannalAPI for Lua. A static GetInstance returns an object, and instance methods
 * forward no arguments, one string, or a string, Int32 and string to the C# method of the same
 * name. There is also a read/write loginInfo member. Each instance callback takes its target from
 * stack index 1 through checkSelf, so Lua needs a FlashChannalAPI object first, such as the one
 * GetInstance_s returns. reg puts everything on a table whose parent type is PCChannalBase and
 * supplies no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_FlashChannalAPI : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetInstance_s(IntPtr l) {
		try {
			// Nothing is read from the stack because the call is static. The result is pushed
			// after true, for a count of 2.
			var ret=FlashChannalAPI.GetInstance();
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
	static public int Init(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			// Methods with no result push only the flag, so the count is 1. Init, StartUp, Login,
			// LoginOut, OpenVip, ReportingRoleInfo and QuitApplication all follow this shape.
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
	static public int StartUp(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			self.StartUp();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Login(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			self.Login();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoginOut(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			self.LoginOut();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Pay(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			System.String a1;
			// The string sits at index 2 because index 1 holds the instance. In obj:Pay(s), the
			// colon call passes obj first and s second.
			checkType(l,2,out a1);
			self.Pay(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OpenVip(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			self.OpenVip();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateRole(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			System.String a1;
			// This uses the same single-string pattern as Pay. CreateRole, UpdatePlayerInfo and
			// UpdateLevel each take exactly one string from index 2.
			checkType(l,2,out a1);
			self.CreateRole(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdatePlayerInfo(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.UpdatePlayerInfo(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdateLevel(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.UpdateLevel(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ReportingRoleInfo(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			self.ReportingRoleInfo();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ReplaceBadWordFlash(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			// Arguments are read in order from indexes 2, 3 and 4 as string, Int32 and string. For
			// obj:ReplaceBadWordFlash(s, n, t) that gives a1 = s, a2 = n and a3 = t.
			System.String a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			// This is the only instance method in this file that returns a value, so it pushes the
			// flag and the result and returns 2.
			var ret=self.ReplaceBadWordFlash(a1,a2,a3);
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
	static public int QuitApplication(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			self.QuitApplication();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_loginInfo(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.loginInfo);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_loginInfo(IntPtr l) {
		try {
			FlashChannalAPI self=(FlashChannalAPI)checkSelf(l);
			// LoginInfo is a type nested inside FlashChannalAPI. The value read from index 2
			// replaces loginInfo as a whole.
			FlashChannalAPI.LoginInfo v;
			checkType(l,2,out v);
			self.loginInfo=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"FlashChannalAPI");
		addMember(l,GetInstance_s);
		addMember(l,Init);
		addMember(l,StartUp);
		addMember(l,Login);
		addMember(l,LoginOut);
		addMember(l,Pay);
		addMember(l,OpenVip);
		addMember(l,CreateRole);
		addMember(l,UpdatePlayerInfo);
		addMember(l,UpdateLevel);
		addMember(l,ReportingRoleInfo);
		addMember(l,ReplaceBadWordFlash);
		addMember(l,QuitApplication);
		// loginInfo is the one property registered here. The true flag matches the checkSelf call
		// in both of its accessors.
		addMember(l,"loginInfo",get_loginInfo,set_loginInfo,true);
		// null means no constructor is registered. PCChannalBase is named as the parent type.
		createTypeMetatable(l,null, typeof(FlashChannalAPI),typeof(PCChannalBase));
	}
}
