/*
 * Exposes three DOTween shortcut extension methods to Lua as static functions that act on Material
 * targets. Each wrapper reads its arguments in the parameter order of the extension. It then calls
 * the extension as a plain static method and returns the success flag and the result.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_DG_Tweening_ShortcutExtensions : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DOFloat_s(IntPtr l) {
		try {
			UnityEngine.Material a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// Arguments must arrive as material, end value, property name and duration, the order
			// in which they are read at indices 1 to 4. The returned tweener is the second Lua
			// result.
			var ret=DG.Tweening.ShortcutExtensions.DOFloat(a1,a2,a3,a4);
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
	static public int DOColor_s(IntPtr l) {
		try {
			UnityEngine.Material a1;
			checkType(l,1,out a1);
			UnityEngine.Color a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// DOColor uses the same layout as DOFloat, with a Color as the end value at index 2.
			var ret=DG.Tweening.ShortcutExtensions.DOColor(a1,a2,a3,a4);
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
	static public int DOKill_s(IntPtr l) {
		try {
			UnityEngine.Material a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			// Only a Material target is accepted here. The bool at index 2 goes to DOKill, and the
			// int it returns is handed back to Lua.
			var ret=DG.Tweening.ShortcutExtensions.DOKill(a1,a2);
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
		getTypeTable(l,"DG.Tweening.ShortcutExtensions");
		addMember(l,DOFloat_s);
		addMember(l,DOColor_s);
		addMember(l,DOKill_s);
		createTypeMetatable(l,null, typeof(DG.Tweening.ShortcutExtensions));
	}
}
