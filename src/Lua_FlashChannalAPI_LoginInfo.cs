/*
 * Exposes the fields of FlashChannalAPI.LoginInfo to Lua through SLua. reg builds a type table,
 * binds each field name to a getter and setter pair, and attaches constructor through the type
 * metatable. Every callback follows one protocol: it pushes true first, then any result, and
 * returns the count of values it pushed. A thrown exception is caught and passed to error(l,e).
 * Getters and setters take the LoginInfo from stack slot 1 via checkSelf, and setters read the new
 * value from slot 2. Nine fields are strings and six are ints, and each setter's checkType
 * overload follows that type.
 */
using UnityEngine;
using System;
using SLua;
using Object = System.Object;

[UnityEngine.Scripting.Preserve]
public class Lua_FlashChannalAPI_LoginInfo : LuaObject {
	/// <summary>
	/// Builds a LoginInfo with its parameterless constructor and answers Lua with two values, true
	/// and the new object; no arguments are read from the stack, so fields start at their defaults
	/// until the setters below change them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			var self=new FlashChannalAPI.LoginInfo();
			pushValue(l,true);
			pushValue(l,self);
			return 2;
		}
		catch(Exception e) {
			// Exceptions from construction end here, so the failure goes back to the Lua caller
			// through error rather than escaping the native callback.
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for source: checkSelf reads stack slot 1 and the cast makes it a LoginInfo, so a
	/// wrong or missing self throws and ends in the catch block; on success the reply is the pair
	/// true, value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_source(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			// The leading true is the success flag, and it is pushed before the field value so the
			// value sits in the second returned position.
			pushValue(l,true);
			pushValue(l, self.source);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for source: the object is in slot 1 and the new string in slot 2, as Lua passes them
	/// for an assignment such as info.source = s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_source(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			string v;
			// If checkType rejects argument 2, the assignment below is never reached, so the field
			// keeps its old value and the caller gets the error reply instead.
			checkType(l,2,out v);
			self.source=v;
			pushValue(l,true);
			// Returns 1 because only the success flag is pushed; setters hand no value back to
			// Lua.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same pattern as get_source, reading the tokenLogin string; each string getter below differs
	/// only in the field it pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_tokenLogin(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.tokenLogin);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same pattern as set_source for tokenLogin; all nine string setters share this shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_tokenLogin(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.tokenLogin=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_token(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.token);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_token(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.token=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fcext(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.fcext);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fcext(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.fcext=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for uid, which this type holds as a string, so Lua receives a string here, not a
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_uid(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.uid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_uid(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.uid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_platform(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.platform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_platform(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.platform=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_gkey(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.gkey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_gkey(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.gkey=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_server_id(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.server_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_server_id(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.server_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_is_adult(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.is_adult);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_is_adult(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.is_adult=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_vip_level(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.vip_level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_vip_level(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.vip_level=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for callback_info, a string field handled exactly like source.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_callback_info(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.callback_info);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_callback_info(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.callback_info=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_role_id(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.role_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_role_id(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.role_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_name(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_name(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_level(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_level(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.level=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_guild_id(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.guild_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_guild_id(IntPtr l) {
		try {
			FlashChannalAPI.LoginInfo self=(FlashChannalAPI.LoginInfo)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.guild_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers the binding in a Lua state: getTypeTable opens the table under the full type name,
	/// each addMember links one field name to its getter and setter, and createTypeMetatable
	/// completes the table with constructor and the CLR type.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l, "FlashChannalAPI.LoginInfo");
		// The final true in each addMember marks the field as an instance member, so Lua reaches
		// it through a LoginInfo object. The fifteen calls match the fifteen getter and setter
		// pairs above, and a field left out of this list stays invisible to Lua even though its
		// callbacks exist.
		addMember(l,"source",get_source,set_source,true);
		addMember(l,"tokenLogin",get_tokenLogin,set_tokenLogin,true);
		addMember(l,"token",get_token,set_token,true);
		addMember(l,"fcext",get_fcext,set_fcext,true);
		addMember(l,"uid",get_uid,set_uid,true);
		addMember(l,"platform",get_platform,set_platform,true);
		addMember(l,"gkey",get_gkey,set_gkey,true);
		addMember(l,"server_id",get_server_id,set_server_id,true);
		addMember(l,"is_adult",get_is_adult,set_is_adult,true);
		addMember(l,"vip_level",get_vip_level,set_vip_level,true);
		addMember(l,"callback_info",get_callback_info,set_callback_info,true);
		addMember(l,"role_id",get_role_id,set_role_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"guild_id",get_guild_id,set_guild_id,true);
		// Runs last because it completes the table that getTypeTable opened and the addMember
		// calls filled; constructor becomes the function Lua calls to create a LoginInfo.
		createTypeMetatable(l,constructor, typeof(FlashChannalAPI.LoginInfo));
	}
}
