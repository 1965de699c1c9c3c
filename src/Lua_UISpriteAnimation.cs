/*
 * Lets Lua read and write the namePrefix string of a UISpriteAnimation, registered as an instance
 * property under UnityEngine.MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UISpriteAnimation : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_namePrefix(IntPtr l) {
		try {
			UISpriteAnimation self=(UISpriteAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.namePrefix);
			// Two results reach Lua: true, then the prefix.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_namePrefix(IntPtr l) {
		try {
			UISpriteAnimation self=(UISpriteAnimation)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The wrapper adds no check on the prefix; the string from slot 2 is assigned as is.
			self.namePrefix=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UISpriteAnimation");
		addMember(l,"namePrefix",get_namePrefix,set_namePrefix,true);
		createTypeMetatable(l,null, typeof(UISpriteAnimation),typeof(UnityEngine.MonoBehaviour));
	}
}
