/*
 * Exposes TELVATROInterfaceAndroid to Lua through SLua, using the same wrapper shape as the base
 * binding. Each wrapper reads the receiver at slot 1 and any arguments from slot 2, calls the C#
 * member, pushes a true flag plus any result, and returns the count. The extra constructor wrapper
 * is passed to createTypeMetatable so Lua can build new instances, and reg ties this type to
 * TELVATROInterface as its parent. Every wrapper casts the receiver to TELVATROInterfaceAndroid,
 * so calling one on an object of another type ends in the catch.
 */
using System;
using SLua;
/// <summary>
/// Binds TELVATROInterfaceAndroid to Lua; unlike the base binding it has a constructor, so scripts can
/// create an instance.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_TELVATROInterfaceAndroid : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		// No Lua arguments are read, so anything passed to the constructor call is ignored here;
		// the new object follows the flag, which gives a return count of 2.
		try {
			TELVATROInterfaceAndroid o;
			o=new TELVATROInterfaceAndroid();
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
			// The cast needs a TELVATROInterfaceAndroid or a subclass; any other object throws
			// InvalidCastException, and the catch turns that into a Lua error.
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
			int ret=self.GetPlatformID();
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
			string ret=self.GetChannelID();
			// Two values go back: the success flag first, then the channel string.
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
			self.Init();
			// Void members push only the flag and return 1, a pattern shared by Init, Login,
			// Logout and the other action wrappers in this binding.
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
			J8ExtraGameData extraData;
			// Slot 2 is the first argument after the receiver; CreateRole, UpdatePlayerInfo and
			// UpdateLevel each read a J8ExtraGameData from it and pass it straight through.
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
			J8Params paramsData;
			// Pay reads a J8Params from the same slot, not the role data that the three update
			// wrappers use.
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
			int ret=self.GetSDKPlatformType();
			// As with GetPlatformID, the int result follows the flag, so the count is 2.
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
			string arg0;
			// Slots 2 and 3 map to the two string parameters in order, so swapping them on the Lua
			// side swaps them here.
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
			TELVATROInterfaceAndroid self=(TELVATROInterfaceAndroid)checkSelf(l);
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
		// This string is the Lua-side type name; the addMember calls that follow fill this table
		// before createTypeMetatable completes the registration.
		getTypeTable(l,"TELVATROInterfaceAndroid");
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
		// Passing TELVATROInterface as the parent lets Lua look up members, such as Instance, that
		// are not wrapped here through the base type.
		createTypeMetatable(l,constructor, typeof(TELVATROInterfaceAndroid),typeof(TELVATROInterface));
	}
}
