/*
 * Exposes four static helpers of UtilGameObject to Lua, with no constructor. Each wrapper reads
 * its arguments from the Lua stack in parameter order and calls the helper. It then pushes true
 * plus the result, or true alone for helpers that return nothing, and passes any exception to
 * error.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UtilGameObject : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FindChild_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			// The GameObject in slot 1 and the string in slot 2 are passed through, and
			// FindChild's result is pushed after the success flag.
			var ret=UtilGameObject.FindChild(a1,a2);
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
	static public int ChangeLayerRecursively_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			// The layer is read as Int32 from slot 2, after the Transform in slot 1.
			checkType(l,2,out a2);
			UtilGameObject.ChangeLayerRecursively(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DestroySelf_s(IntPtr l) {
		try {
			UnityEngine.Object a1;
			// Slot 1 is read as UnityEngine.Object, so any Unity object, not only a GameObject,
			// can be passed; DestroyImmediateSelf below reads it the same way.
			checkType(l,1,out a1);
			UtilGameObject.DestroySelf(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DestroyImmediateSelf_s(IntPtr l) {
		try {
			UnityEngine.Object a1;
			checkType(l,1,out a1);
			UtilGameObject.DestroyImmediateSelf(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UtilGameObject");
		addMember(l,FindChild_s);
		addMember(l,ChangeLayerRecursively_s);
		addMember(l,DestroySelf_s);
		addMember(l,DestroyImmediateSelf_s);
		createTypeMetatable(l,null, typeof(UtilGameObject));
	}
}
