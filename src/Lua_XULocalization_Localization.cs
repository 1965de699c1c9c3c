/*
 * Exposes XULocalization.Localization's static Clear, AddWord, Translate, EscapeAtSign,
 * UnescapeAtSign, ToBinary and ToJson to Lua, together with a parameterless constructor. Every
 * wrapper follows one pattern: read string arguments from slot 1 onward, call the static method,
 * push true and then the result if there is one. Exceptions are routed through error. reg adds
 * each wrapper to the type table before createTypeMetatable completes it.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_XULocalization_Localization : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			XULocalization.Localization o;
			o=new XULocalization.Localization();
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
	static public int Clear_s(IntPtr l) {
		try {
			// Clear takes no arguments and returns nothing, so only the success flag is pushed and
			// the count is 1.
			XULocalization.Localization.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddWord_s(IntPtr l) {
		try {
			System.String a1;
			// Two strings are read in order, slot 1 into a1 and slot 2 into a2; if the second
			// fails its type check, the exception is thrown before AddWord runs, so no partial
			// call happens.
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			XULocalization.Localization.AddWord(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Translate_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// The translated string is pushed after the success flag, which gives the count of 2.
			var ret=XULocalization.Localization.Translate(a1);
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
	static public int EscapeAtSign_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// EscapeAtSign and UnescapeAtSign have the same shape as Translate: one string comes
			// in from slot 1 and one result goes out.
			var ret=XULocalization.Localization.EscapeAtSign(a1);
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
	static public int UnescapeAtSign_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=XULocalization.Localization.UnescapeAtSign(a1);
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
	static public int ToBinary_s(IntPtr l) {
		try {
			// No argument is read here; the exported value is pushed directly after the flag.
			var ret=XULocalization.Localization.ToBinary();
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
	static public int ToJson_s(IntPtr l) {
		try {
			var ret=XULocalization.Localization.ToJson();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"XULocalization.Localization");
		addMember(l,Clear_s);
		addMember(l,AddWord_s);
		addMember(l,Translate_s);
		addMember(l,EscapeAtSign_s);
		addMember(l,UnescapeAtSign_s);
		addMember(l,ToBinary_s);
		addMember(l,ToJson_s);
		// Passing constructor lets Lua create instances, although every registered member is
		// static and needs no instance.
		createTypeMetatable(l,constructor, typeof(XULocalization.Localization));
	}
}
