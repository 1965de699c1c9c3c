/*
 * Exposes TELVATROInterfaceDefault to Lua through SLua. Each wrapper takes the receiver from stack
 * slot 1, casts it to TELVATROInterfaceDefault, reads any arguments from slot 2 onward and calls
 * through. It then pushes a leading true and any result, and returns how many values it pushed.
 * Failures from the cast, the argument reads or the call itself go to SLua's error helper. reg
 * registers the wrappers with a constructor and with TELVATROInterface as the parent, so scripts
 * can create this type directly.
 */
using System;
using SLua;
/// <summary>
/// Binds TELVATROInterfaceDefault to Lua, with the same members as the Android binding and a
/// constructor.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_TELVATROInterfaceDefault : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		// No arguments are read, so the parameterless constructor runs whatever Lua passed; the
		// return of 2 counts the flag and the new object.
		try {
			TELVATROInterfaceDefault o;
			o=new TELVATROInterfaceDefault();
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
			// Any object that is not a TELVATROInterfaceDefault fails this cast and lands in the
			// catch.
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
			int ret=self.GetPlatformID();
			// The flag goes first and the id second; for example, an id of 7 comes back to Lua as
			// true, 7, and the function returns 2.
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
			self.Init();
			// With nothing to return, only the flag is pushed and the count is 1.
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
			J8ExtraGameData extraData;
			// The role data is read from slot 2, right after the receiver; UpdatePlayerInfo and
			// UpdateLevel repeat the same read.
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
			J8Params paramsData;
			// Payment parameters are read as J8Params, not J8ExtraGameData, although they sit in
			// the same slot.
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
			// An exception thrown while quitting is reported to Lua instead of propagating out of
			// the native callback.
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
			// The platform type is an int, returned as the second value.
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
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
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
			string arg0;
			// arg0 and arg1 come from slots 2 and 3 in that order and go to callbackMethod
			// unchanged.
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
	static public int ShowCenter(IntPtr l) {
		try {
			TELVATROInterfaceDefault self=(TELVATROInterfaceDefault)checkSelf(l);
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
		// The type table has to be open before any addMember call, and createTypeMetatable at the
		// end completes the registration.
		getTypeTable(l,"TELVATROInterfaceDefault");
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
		addMember(l,new LuaCSFunction(callbackMethod));
		addMember(l,new LuaCSFunction(ShowCenter));
		// Giving TELVATROInterface as the parent lets lookups fall through to the base binding for
		// members not listed here.
		createTypeMetatable(l,constructor, typeof(TELVATROInterfaceDefault),typeof(TELVATROInterface));
	}
}
