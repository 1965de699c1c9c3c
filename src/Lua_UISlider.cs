/*
 * Binds UISlider to Lua. OnPan forwards a Vector2 from slot 2 to the component, and
 * isColliderEnabled is exposed for reading. reg registers both, with UIProgressBar as the parent
 * type.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
[UnityEngine.Scripting.Preserve]
public class Lua_UISlider : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnPan(IntPtr l) {
		UnityEngine.Vector2 a1;
		try {
			UISlider self = (UISlider)checkSelf(l);
			checkType(l,2,out a1);
			self.OnPan(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isColliderEnabled(IntPtr l) {
		try {
			UISlider self = (UISlider)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isColliderEnabled);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UISlider");
		addMember(l,OnPan);
		// No setter is passed, so Lua can read isColliderEnabled but has no C# handler for
		// assigning it.
		addMember(l,"isColliderEnabled",get_isColliderEnabled,null,true);
		createTypeMetatable(l,null, typeof(UISlider),typeof(UIProgressBar));
	}
}
