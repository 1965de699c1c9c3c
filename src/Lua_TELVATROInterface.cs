/*
 * Exposes the members of TELVATROInterface to Lua scripts through SLua. Each static wrapper reads
 * the receiver from stack slot 1 and any arguments from slot 2 onward, calls the matching C#
 * member, pushes a true success flag followed by any result, and returns how many values it
 * pushed. Exceptions from the cast, the argument reads or the call go to SLua's error helper
 * instead of escaping into native code. reg must run on a Lua state before scripts can use the
 * type: it opens the type table, adds every wrapper, and then creates the metatable.
 */
using System;
using SLua;
/// <summary>
/// Binds TELVATROInterface to Lua; it has no constructor, so scripts reach it only through the static
/// Instance property.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_TELVATROInterface : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time compiled builds hand this static method to native Lua
	/// as a callback, and Preserve keeps Unity's code stripping from removing wrappers that are
	/// only reached through reg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPlatformID(IntPtr l) {
		try {
			// Stack index 1 holds the receiver from a colon call; if that object is not a
			// TELVATROInterface the cast throws and the catch reports it.
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			int ret=self.GetPlatformID();
			// The success flag goes before the result, so the returned count of 2 covers both; for
			// example, a platform id of 3 leaves true, 3 on the stack.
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
	static public int GetChannelID(IntPtr l) {
		try {
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			string ret=self.GetChannelID();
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
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			self.Init();
			pushValue(l,true);
			// Members with no result push only the flag, so these wrappers return 1.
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
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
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
	static public int Logout(IntPtr l) {
		try {
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			self.Logout();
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
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			J8ExtraGameData extraData;
			// Index 2 is the first argument because index 1 holds the receiver; CreateRole,
			// UpdatePlayerInfo and UpdateLevel all read a J8ExtraGameData from this slot.
			checkType<J8ExtraGameData>(l,2,out extraData);
			self.CreateRole(extraData);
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
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			J8ExtraGameData extraData;
			checkType<J8ExtraGameData>(l,2,out extraData);
			self.UpdatePlayerInfo(extraData);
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
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			J8ExtraGameData extraData;
			checkType<J8ExtraGameData>(l,2,out extraData);
			self.UpdateLevel(extraData);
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
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			J8Params paramsData;
			// Pay is the only wrapper in this binding that reads a J8Params, again from slot 2.
			checkType<J8Params>(l,2,out paramsData);
			self.Pay(paramsData);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int QuitApplication(IntPtr l) {
		try {
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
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
	static public int GetSDKPlatformType(IntPtr l) {
		try {
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			int ret=self.GetSDKPlatformType();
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
	static public int OpenShare(IntPtr l) {
		try {
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			self.OpenShare();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShowCenter(IntPtr l) {
		try {
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			self.ShowCenter();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int callbackMethod(IntPtr l) {
		try {
			TELVATROInterface self=(TELVATROInterface)checkSelf(l);
			string arg0;
			// The two strings come from slots 2 and 3 in order, so a Lua caller must pass them in
			// that order after the receiver.
			checkType(l,2,out arg0);
			string arg1;
			checkType(l,3,out arg1);
			self.callbackMethod(arg0,arg1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,TELVATROInterface.Instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the table that every following addMember fills, so it has to come
		// first and createTypeMetatable last.
		getTypeTable(l,"TELVATROInterface");
		addMember(l,new LuaCSFunction(GetPlatformID));
		addMember(l,new LuaCSFunction(GetChannelID));
		addMember(l,new LuaCSFunction(Init));
		addMember(l,new LuaCSFunction(Login));
		addMember(l,new LuaCSFunction(Logout));
		addMember(l,new LuaCSFunction(CreateRole));
		addMember(l,new LuaCSFunction(UpdatePlayerInfo));
		addMember(l,new LuaCSFunction(UpdateLevel));
		addMember(l,new LuaCSFunction(Pay));
		addMember(l,new LuaCSFunction(QuitApplication));
		addMember(l,new LuaCSFunction(GetSDKPlatformType));
		addMember(l,new LuaCSFunction(OpenShare));
		addMember(l,new LuaCSFunction(ShowCenter));
		addMember(l,new LuaCSFunction(callbackMethod));
		// The null setter means Lua can read Instance but has no way to assign it through this
		// binding.
		addMember(l,"Instance",get_Instance,null,false);
		createTypeMetatable(l,null, typeof(TELVATROInterface));
	}
}
