/*
 * Exposes TELVATROInterfaceIOS to Lua through SLua. Each static method is a Lua-callable function
 * that takes the Lua state pointer, reads the instance from stack slot 1 and any arguments from
 * later slots, calls the matching instance method, and pushes the results back. Every wrapper
 * pushes true first as a success flag, then any return value, and returns how many values it
 * pushed. On an exception it returns error's result instead. reg must run once to build the Lua
 * type table, attach these functions and create the metatable that links the constructor and the
 * parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TELVATROInterfaceIOS : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			TELVATROInterfaceIOS o;
			o=new TELVATROInterfaceIOS();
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
	static public int GetPlatformID(IntPtr l) {
		try {
			// checkSelf takes the receiver from slot 1, so Lua must call this with method syntax
			// or pass the object first. If that slot holds another type, the cast throws and the
			// catch reports it as a Lua error.
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
			var ret=self.GetPlatformID();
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
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
			var ret=self.GetChannelID();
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
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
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
	static public int Login(IntPtr l) {
		try {
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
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
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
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
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
			J8ExtraGameData a1;
			// Arguments start at slot 2 because slot 1 holds self. checkType converts the Lua
			// value there into J8ExtraGameData before the call.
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
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
			J8ExtraGameData a1;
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
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
			J8ExtraGameData a1;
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
	static public int Pay(IntPtr l) {
		try {
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
			J8Params a1;
			// Pay reads a J8Params from slot 2 instead of the J8ExtraGameData used by the role and
			// level wrappers above.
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
	static public int QuitApplication(IntPtr l) {
		try {
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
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
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
			// Whatever GetSDKPlatformType returns is pushed after the flag, so Lua receives true
			// and then the value.
			var ret=self.GetSDKPlatformType();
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
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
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
	static public int callbackMethod(IntPtr l) {
		try {
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
			System.String a1;
			// The two strings come from slots 2 and 3 and reach callbackMethod in that order, as
			// a1 then a2.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.callbackMethod(a1,a2);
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
			TELVATROInterfaceIOS self=(TELVATROInterfaceIOS)checkSelf(l);
			self.ShowCenter();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The name given here is the one Lua scripts use to reach the type. Each addMember that
		// follows puts one wrapper into that table.
		getTypeTable(l,"TELVATROInterfaceIOS");
		addMember(l,GetPlatformID);
		addMember(l,GetChannelID);
		addMember(l,Init);
		addMember(l,Login);
		addMember(l,Logout);
		addMember(l,CreateRole);
		addMember(l,UpdatePlayerInfo);
		addMember(l,UpdateLevel);
		addMember(l,Pay);
		addMember(l,QuitApplication);
		addMember(l,GetSDKPlatformType);
		addMember(l,OpenShare);
		addMember(l,callbackMethod);
		addMember(l,ShowCenter);
		// Runs after every addMember. It makes constructor the function that creates instances
		// from Lua and names TELVATROInterface as the parent type of this binding.
		createTypeMetatable(l,constructor, typeof(TELVATROInterfaceIOS),typeof(TELVATROInterface));
	}
}
