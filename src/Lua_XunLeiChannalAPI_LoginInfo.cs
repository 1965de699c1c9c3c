/*
 * Exposes the fields of XunLeiChannalAPI.LoginInfo to Lua scripts through SLua. Each field gets a
 * static getter and a static setter callback, and reg builds the Lua type table that maps field
 * names to those callbacks and attaches the constructor. Every callback reads the instance from
 * stack slot 1 with checkSelf and any new value from slot 2 with checkType. It then pushes true as
 * a success flag, pushes its result, and returns how many values it pushed. Each callback catches
 * its own exceptions and passes them to LuaObject.error, so a failure is reported to the Lua
 * caller instead of escaping the native callback. reg must run on a Lua state before scripts there
 * can create or index these objects.
 */
using System;
using SLua;
/// <summary>
/// Keeps Unity's managed code stripping from removing the class, whose callbacks are reached only
/// through the delegates handed over in reg.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_XunLeiChannalAPI_LoginInfo : LuaObject {
	/// <summary>
	/// Runs when Lua calls the registered type to build a new object. It reads no arguments and
	/// always uses the parameterless LoginInfo constructor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo o;
			o=new XunLeiChannalAPI.LoginInfo();
			// The leading true is the success flag that every callback here pushes before its
			// payload, so the returned count of 2 covers the flag plus the new object.
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// LuaObject.error turns the caught exception into a Lua-side error, and its return
			// value is used as the number of values left for the caller.
			return LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Getter pattern shared by every get_ method. checkSelf resolves the receiver at slot 1, and a
	/// receiver that is not a LoginInfo throws into the catch below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_userId(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.userId);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Setter pattern shared by every set_ method. The Lua assignment supplies the instance in slot
	/// 1 and the new value in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_userId(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.String v;
			// checkType reads slot 2 as a string. A value it cannot read throws before the
			// assignment below runs, so a failed set leaves the field unchanged.
			checkType(l,2,out v);
			self.userId=v;
			LuaObject.pushValue(l,true);
			// Only the success flag is pushed, so the count is 1 and the setter gives Lua no value
			// back.
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_authKey(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.authKey);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_authKey(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.authKey=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ext(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.ext);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ext(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.ext=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// extinfo is a separate string field from ext; each has its own getter and setter and its own
	/// name in reg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_extinfo(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.extinfo);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_extinfo(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.extinfo=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_xlData(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.xlData);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_xlData(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.xlData=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// xlData_json is stored and returned as a plain string, with no parsing or checking done here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_xlData_json(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.xlData_json);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_xlData_json(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.xlData_json=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_xlData_vip(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.xlData_vip);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Unlike the string setters above, this one reads slot 2 as an Int32. role_id, server_id,
	/// vip_level, level and guild_id take the same integer path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_xlData_vip(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.Int32 v;
			// Declaring the out variable as System.Int32 selects the integer overload of
			// checkType, so the Lua value must be readable as an integer for the set to succeed.
			checkType(l,2,out v);
			self.xlData_vip=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_role_id(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.role_id);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_role_id(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.role_id=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// name and server_name go back to the string path used by userId and authKey.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_name(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_name(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_server_id(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.server_id);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_server_id(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.server_id=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_server_name(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.server_name);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_server_name(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.server_name=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_vip_level(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.vip_level);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_vip_level(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip_level=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_level(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.level);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_level(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_guild_id(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.guild_id);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_guild_id(IntPtr l) {
		try {
			XunLeiChannalAPI.LoginInfo self=(XunLeiChannalAPI.LoginInfo)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guild_id=v;
			LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Registers every binding on the given Lua state. The order is fixed: getTypeTable opens the
	/// table, the addMember calls fill it, and createTypeMetatable finishes it.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The table is keyed by the full C# type name as a string, so this text and the type
		// passed at the end refer to the same class.
		getTypeTable(l,"XunLeiChannalAPI.LoginInfo");
		// Each line binds a Lua field name to its getter and setter. The Lua names match the C#
		// field names exactly, so renaming a field on LoginInfo means changing both this string
		// and the callback bodies.
		addMember(l,"userId",get_userId,set_userId,true);
		addMember(l,"authKey",get_authKey,set_authKey,true);
		addMember(l,"ext",get_ext,set_ext,true);
		addMember(l,"extinfo",get_extinfo,set_extinfo,true);
		addMember(l,"xlData",get_xlData,set_xlData,true);
		addMember(l,"xlData_json",get_xlData_json,set_xlData_json,true);
		// xlData_vip is registered with the integer callbacks, while the xlData entries above it
		// use string callbacks.
		addMember(l,"xlData_vip",get_xlData_vip,set_xlData_vip,true);
		addMember(l,"role_id",get_role_id,set_role_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"server_id",get_server_id,set_server_id,true);
		addMember(l,"server_name",get_server_name,set_server_name,true);
		addMember(l,"vip_level",get_vip_level,set_vip_level,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"guild_id",get_guild_id,set_guild_id,true);
		// This call must come last. It attaches constructor so calling the type from Lua runs it,
		// and it ties the filled table to typeof(XunLeiChannalAPI.LoginInfo).
		createTypeMetatable(l,constructor, typeof(XunLeiChannalAPI.LoginInfo));
	}
}
