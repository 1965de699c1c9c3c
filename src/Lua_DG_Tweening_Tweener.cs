/*
 * Lets Lua call Complete and Kill on a Tweener received as self, and links the type to Tween's
 * binding for inherited members.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_DG_Tweening_Tweener : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Complete(IntPtr l) {
		try {
			DG.Tweening.Tweener self=(DG.Tweening.Tweener)checkSelf(l);
			self.Complete();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Kill(IntPtr l) {
		try {
			DG.Tweening.Tweener self=(DG.Tweening.Tweener)checkSelf(l);
			System.Boolean a1;
			// The bool at index 2 is Kill's only argument, because the receiver occupies index 1.
			checkType(l,2,out a1);
			self.Kill(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DG.Tweening.Tweener");
		addMember(l,Complete);
		addMember(l,Kill);
		// The Tween base type lets a Tweener reach members that are bound on Tween as well.
		createTypeMetatable(l,null, typeof(DG.Tweening.Tweener),typeof(DG.Tweening.Tween));
	}
}
