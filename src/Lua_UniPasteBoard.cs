/*
 * Exposes UniPasteBoard to Lua as a constructor plus two static functions that read and write a
 * clipboard string. Each callback pushes true first on success; if an exception occurs, error(l,e)
 * reports it instead.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UniPasteBoard : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			UniPasteBoard o;
			o=new UniPasteBoard();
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
	static public int GetClipBoardString_s(IntPtr l) {
		try {
			var ret=UniPasteBoard.GetClipBoardString();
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
	static public int SetClipBoardString_s(IntPtr l) {
		try {
			System.String a1;
			// Static functions have no self, so the string is read from slot 1 rather than slot 2.
			checkType(l,1,out a1);
			UniPasteBoard.SetClipBoardString(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UniPasteBoard");
		addMember(l,GetClipBoardString_s);
		addMember(l,SetClipBoardString_s);
		// The constructor is passed here, so Lua can create UniPasteBoard instances.
		createTypeMetatable(l,constructor, typeof(UniPasteBoard));
	}
}
