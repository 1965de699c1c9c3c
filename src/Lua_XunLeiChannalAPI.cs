/*
 * Exposes XunLeiChannalAPI to Lua through SLua, so Lua scripts can drive the channel's login,
 * payment, role reporting and native XL_ calls. Each wrapper reads its arguments from the Lua
 * stack, calls the matching C# member, and pushes true as a status flag. Any return value follows
 * the flag, and the wrapper returns the count of values it pushed. Exceptions are caught and
 * handed to error. Instance wrappers take self from slot 1 via checkSelf, so their arguments start
 * at slot 2. Static wrappers have no self and read from slot 1, and reg registers every wrapper
 * before building the metatable.
 */
using System;
using SLua;
/// <summary>
/// Unity's Preserve attribute stops code stripping from removing this class, which is reached only
/// through registration and not by direct references.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_XunLeiChannalAPI : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets the native Lua runtime call this static method under AOT
	/// compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Init(System.IntPtr l) {
		try {
				// Slot 1 holds the Lua receiver; the cast throws if it is not a XunLeiChannalAPI,
				// and the catch below turns that into a Lua error.
				XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
				self.Init();
				// Init returns nothing, so only the status flag is pushed and the count is 1.
				pushValue(l,true);
				return 1;
			} catch(System.Exception e) {
			// The exception is reported to Lua, and the value error returns becomes this
			// function's result count.
			return error(l,e);
		}
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StartUp(System.IntPtr l) {
		try {
				XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
				self.StartUp();
				pushValue(l,true);
				return 1;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Login(System.IntPtr l) {
		try {
				XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
				self.Login();
				pushValue(l,true);
				return 1;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoginOut(System.IntPtr l) {
		try {
				XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
				self.LoginOut();
				pushValue(l,true);
				return 1;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Pay(System.IntPtr l) {
		try {
				XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
				System.String a1;
				// Slot 2 is the first real argument because slot 1 is self.
				checkType(l,2,out a1);
				self.Pay(a1);
				pushValue(l,true);
				return 1;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateRole(System.IntPtr l) {
		try {
				XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.CreateRole(a1);
				pushValue(l,true);
				return 1;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdatePlayerInfo(System.IntPtr l) {
		try {
				XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.UpdatePlayerInfo(a1);
				pushValue(l,true);
				return 1;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdateLevel(System.IntPtr l) {
		try {
				XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.UpdateLevel(a1);
				pushValue(l,true);
				return 1;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ReportingRoleInfo(System.IntPtr l) {
		try {
				XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
				System.Int32 a1;
				// ReportingRoleInfo takes an Int32, so the Lua value in slot 2 is read as an
				// integer rather than a string.
				checkType(l,2,out a1);
				self.ReportingRoleInfo(a1);
				pushValue(l,true);
				return 1;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ReplaceBadWordXunLei(System.IntPtr l) {
		try {
				XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.String a3;
				checkType(l,4,out a3);
				// The three arguments come from slots 2, 3 and 4 in the order string, Int32,
				// string, matching the call's parameter order.
				System.Int32 ret=self.ReplaceBadWordXunLei(a1,a2,a3);
				pushValue(l,true);
				// The result follows the flag, so a Lua call leaves two values on the stack, true
				// then the Int32 result, and the count is 2.
				pushValue(l,ret);
				return 2;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetInstance_s(System.IntPtr l) {
		try {
				XunLeiChannalAPI o;
				// This is a static call, so checkSelf is not used and the instance GetInstance
				// returns is pushed as the second value.
				o=XunLeiChannalAPI.GetInstance();
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int XL_UserAuthenticW_s(System.IntPtr l) {
		try {
				System.IntPtr a1;
				// The static XL_ wrappers have no self, so their first argument is read from slot
				// 1 and here arrives as an IntPtr.
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.String a3;
				checkType(l,3,out a3);
				System.Int32 ret=XunLeiChannalAPI.XL_UserAuthenticW(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int XL_OpenPayUrlW_s(System.IntPtr l) {
		try {
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.Int32 ret=XunLeiChannalAPI.XL_OpenPayUrlW(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int XL_PlayGameW_s(System.IntPtr l) {
		try {
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.String a3;
				checkType(l,3,out a3);
				System.Int32 ret=XunLeiChannalAPI.XL_PlayGameW(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int XL_HeartbeatW_s(System.IntPtr l) {
		try {
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.Int32 ret=XunLeiChannalAPI.XL_HeartbeatW(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int XL_ReportW_s(System.IntPtr l) {
		try {
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.Int32 a3;
				checkType(l,3,out a3);
				System.String a4;
				checkType(l,4,out a4);
				// Slot order must match the parameters: slots 1 and 2 are strings, slot 3 is an
				// Int32 and slot 4 is a string.
				System.Int32 ret=XunLeiChannalAPI.XL_ReportW(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			} catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_gameId(System.IntPtr l) {
		try {
			pushValue(l,true);
			// gameId is read as a static field, so no instance is taken from the stack.
			pushValue(l,XunLeiChannalAPI.gameId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_loginInfo(System.IntPtr l) {
		try {
			XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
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
	static public int set_loginInfo(System.IntPtr l) {
		try {
			XunLeiChannalAPI self=(XunLeiChannalAPI)checkSelf(l);
			XunLeiChannalAPI.LoginInfo v;
			// The new LoginInfo value is read from slot 2, after self in slot 1, and the setter
			// pushes only the flag.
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
		// Opens the type table named XunLeiChannalAPI; every addMember call below adds to it until
		// createTypeMetatable finishes the type.
		getTypeTable(l,"XunLeiChannalAPI");
		addMember(l,Init);
		addMember(l,StartUp);
		addMember(l,Login);
		addMember(l,LoginOut);
		addMember(l,Pay);
		addMember(l,CreateRole);
		addMember(l,UpdatePlayerInfo);
		addMember(l,UpdateLevel);
		addMember(l,ReportingRoleInfo);
		addMember(l,ReplaceBadWordXunLei);
		addMember(l,GetInstance_s);
		addMember(l,XL_UserAuthenticW_s);
		addMember(l,XL_OpenPayUrlW_s);
		addMember(l,XL_PlayGameW_s);
		addMember(l,XL_HeartbeatW_s);
		addMember(l,XL_ReportW_s);
		// gameId has a getter and a null setter, so it is read-only from Lua, and false registers
		// it as a static member; loginInfo below passes true because it belongs to an instance.
		addMember(l,"gameId",get_gameId,null,false);
		addMember(l,"loginInfo",get_loginInfo,set_loginInfo,true);
		// PCChannalBase is given as the parent type, so members registered for the base type can
		// be found from Lua through this type's metatable; this call must come after all addMember
		// calls.
		createTypeMetatable(l,null, typeof(XunLeiChannalAPI),typeof(PCChannalBase));
	}
}
