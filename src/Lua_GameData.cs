/*
 * Exposes the GameData class to Lua scripts through SLua so that script code can construct it,
 * call its instance methods, fetch its shared instance and read or write its static string fields.
 * Every callback takes the native Lua state pointer, reads self and arguments from fixed stack
 * slots, calls the matching GameData member and pushes true before any result. The return value is
 * the count of values pushed, so callers on the Lua side see a success flag followed by zero or
 * one result. Any exception is turned into a Lua error by error(l,e). Registration happens once
 * through reg, which builds the type table and attaches each callback.
 */
using SLua;
using System;
/// <summary>
/// The Preserve attribute on the class and on each callback keeps Unity's code stripping from
/// removing members that are only reached through the Lua registration.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_GameData : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks each static method so it can be handed to native Lua as a function
	/// pointer under ahead-of-time compilation. The constructor takes no Lua arguments, builds a
	/// fresh GameData and returns 2: the true flag and the new object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			GameData o;
			o=new GameData();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads the instance from slot 1 and a callback from slot 2, hands the callback to
	/// GameData.Init and pushes only the success flag, so it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Init(IntPtr l) {
		try {
			GameData self=(GameData)checkSelf(l);
			EVENT_VOID a1;
			// checkDelegate turns the Lua value in slot 2 into an EVENT_VOID delegate. A value
			// that cannot be converted throws, and the catch reports it as a Lua error.
			checkDelegate(l,2,out a1);
			self.Init(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Save takes a string in slot 2 and a value of any type in slot 3. Nothing from GameData.Save
	/// comes back to Lua, so only the flag is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Save(IntPtr l) {
		try {
			GameData self=(GameData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Object a2;
			// The generic check with System.Object accepts whatever Lua value is in slot 3 and
			// passes it on to Save as a plain object.
			checkType<System.Object>(l,3,out a2);
			self.Save(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Delete follows the same pattern as Save with a single string argument. It returns 1 because
	/// no result is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Delete(IntPtr l) {
		try {
			GameData self=(GameData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.Delete(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Two-value return: true, then whatever GetLocalValue yields for the string in slot 2. A null
	/// result is pushed like any other value, so the Lua caller gets the flag followed by nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalValue(IntPtr l) {
		try {
			GameData self=(GameData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetLocalValue(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Mirrors GetLocalValue but forwards the string key to GetSourceValue. It returns the flag and
	/// the result in the same two stack slots.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSourceValue(IntPtr l) {
		try {
			GameData self=(GameData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetSourceValue(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// No checkSelf here: getInstance is called on the type itself, so the function needs no
	/// receiver in slot 1. It returns the flag and the shared instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=GameData.getInstance();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for a static field. It ignores every stack slot and pushes the flag and the current
	/// value, returning 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_bigVersion(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_bigVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for a static field. The new value is read from slot 2, and a non-string there throws
	/// before the field changes. Because the field is static, the write is seen by every later
	/// reader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_bigVersion(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_bigVersion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Each remaining get_ and set_ pair repeats the pattern above for one static string field of
	/// GameData. Every getter returns 2 values and every setter returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_miniVersion(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_miniVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_miniVersion(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_miniVersion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_auditVersion(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_auditVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_auditVersion(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_auditVersion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_bundleVersionCode(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_bundleVersionCode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_bundleVersionCode(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_bundleVersionCode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_hotfix_flag(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_hotfix_flag);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_hotfix_flag(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_hotfix_flag=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_packgeType(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_packgeType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_packgeType(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_packgeType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_platformMacro(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_platformMacro);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_platformMacro(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_platformMacro=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_subpackageIndex(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_subpackageIndex);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_subpackageIndex(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_subpackageIndex=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_subpackageTotal(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_subpackageTotal);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_subpackageTotal(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_subpackageTotal=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// As with the other setters, assigning here replaces the value for all users of GameData, not
	/// for one instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_debug_log_local(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_debug_log_local);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_debug_log_local(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_debug_log_local=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_debug_log_https(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_debug_log_https);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_debug_log_https(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_debug_log_https=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_external_test(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_external_test);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_external_test(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_external_test=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_external_channel_id(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_external_channel_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_external_channel_id(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_external_channel_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key_internal_channel_id(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameData.key_internal_channel_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key_internal_channel_id(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GameData.key_internal_channel_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Builds the Lua-side description of GameData. It must run against a state before any script
	/// uses the type.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the table named GameData. Every addMember call below writes into it,
		// and createTypeMetatable at the end completes it, so the order matters.
		getTypeTable(l,"GameData");
		addMember(l,Init);
		addMember(l,Save);
		addMember(l,Delete);
		addMember(l,GetLocalValue);
		addMember(l,GetSourceValue);
		// getInstance_s is added like the instance methods, but its body reads no self, so it
		// works when called on the type.
		addMember(l,getInstance_s);
		// Each property is registered with its getter and setter under the field's name. The
		// trailing false registers it as a static member, matching the static GameData fields
		// these callbacks touch.
		addMember(l,"key_bigVersion",get_key_bigVersion,set_key_bigVersion,false);
		addMember(l,"key_miniVersion",get_key_miniVersion,set_key_miniVersion,false);
		addMember(l,"key_auditVersion",get_key_auditVersion,set_key_auditVersion,false);
		addMember(l,"key_bundleVersionCode",get_key_bundleVersionCode,set_key_bundleVersionCode,false);
		addMember(l,"key_hotfix_flag",get_key_hotfix_flag,set_key_hotfix_flag,false);
		addMember(l,"key_packgeType",get_key_packgeType,set_key_packgeType,false);
		addMember(l,"key_platformMacro",get_key_platformMacro,set_key_platformMacro,false);
		addMember(l,"key_subpackageIndex",get_key_subpackageIndex,set_key_subpackageIndex,false);
		addMember(l,"key_subpackageTotal",get_key_subpackageTotal,set_key_subpackageTotal,false);
		addMember(l,"key_debug_log_local",get_key_debug_log_local,set_key_debug_log_local,false);
		addMember(l,"key_debug_log_https",get_key_debug_log_https,set_key_debug_log_https,false);
		addMember(l,"key_external_test",get_key_external_test,set_key_external_test,false);
		addMember(l,"key_external_channel_id",get_key_external_channel_id,set_key_external_channel_id,false);
		addMember(l,"key_internal_channel_id",get_key_internal_channel_id,set_key_internal_channel_id,false);
		// Attaches the constructor callback and ties the finished table to typeof(GameData), so
		// objects pushed by the callbacks above resolve to this metatable.
		createTypeMetatable(l,constructor, typeof(GameData));
	}
}
