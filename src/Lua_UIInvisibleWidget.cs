/*
 * Binds UIInvisibleWidget for Lua with read-write mainTexture and material properties, and
 * registers UIWidget as its parent so inherited widget members resolve through the base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIInvisibleWidget : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mainTexture(IntPtr l) {
		try {
			UIInvisibleWidget self=(UIInvisibleWidget)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mainTexture);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mainTexture(IntPtr l) {
		try {
			UIInvisibleWidget self=(UIInvisibleWidget)checkSelf(l);
			UnityEngine.Texture v;
			// The Texture in slot 2 is converted by checkType before assignment; if the conversion
			// throws, the catch turns it into a Lua error and mainTexture keeps its old value.
			checkType(l,2,out v);
			self.mainTexture=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_material(IntPtr l) {
		try {
			UIInvisibleWidget self=(UIInvisibleWidget)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.material);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_material(IntPtr l) {
		try {
			UIInvisibleWidget self=(UIInvisibleWidget)checkSelf(l);
			UnityEngine.Material v;
			// The material setter follows the same order: it converts first, then assigns only on
			// success.
			checkType(l,2,out v);
			self.material=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIInvisibleWidget");
		addMember(l,"mainTexture",get_mainTexture,set_mainTexture,true);
		addMember(l,"material",get_material,set_material,true);
		// The base passed here is UIWidget rather than MonoBehaviour, so lookups fall through to
		// the widget binding.
		createTypeMetatable(l,null, typeof(UIInvisibleWidget),typeof(UIWidget));
	}
}
