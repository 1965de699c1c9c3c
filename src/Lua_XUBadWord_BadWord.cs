/*
 * Gives Lua the static methods of XUBadWord.BadWord and a parameterless constructor. Each static
 * wrapper reads its string argument from slot 1 and forwards it to the C# method. It then pushes
 * true and any result, returning 2 when a value comes back and 1 when none does. Exceptions go to
 * error.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_XUBadWord_BadWord : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			XUBadWord.BadWord o;
			// The new object is pushed after the success flag, in the same way as a getter result.
			o=new XUBadWord.BadWord();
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
	static public int AddWord_s(IntPtr l) {
		try {
			System.String a1;
			// Static wrappers have no self, so the first argument sits at slot 1; a value there
			// that fails the string check throws and is reported through error.
			checkType(l,1,out a1);
			XUBadWord.BadWord.AddWord(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Replace_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=XUBadWord.BadWord.Replace(a1);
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
	static public int Has_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=XUBadWord.BadWord.Has(a1);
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
			// ToBinary and ToJson take no arguments, so nothing is read from the stack before the
			// call.
			var ret=XUBadWord.BadWord.ToBinary();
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
			var ret=XUBadWord.BadWord.ToJson();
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
		getTypeTable(l,"XUBadWord.BadWord");
		addMember(l,AddWord_s);
		addMember(l,Replace_s);
		addMember(l,Has_s);
		addMember(l,ToBinary_s);
		addMember(l,ToJson_s);
		// Unlike the MonoBehaviour bindings, this passes constructor so Lua can create BadWord
		// instances, and it gives no parent type.
		createTypeMetatable(l,constructor, typeof(XUBadWord.BadWord));
	}
}
