/*
 * Exposes UIScrollView to Lua: ResetPosition, the movement enum, the scrollX and scrollY floats
 * and the horizontalScrollBar reference. reg registers them under the name UIScrollView with
 * UnityEngine.MonoBehaviour as parent. Every wrapper reads the view from slot 1, pushes true as
 * the success flag, and routes exceptions to error.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIScrollView : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ResetPosition(IntPtr l) {
		try {
			UIScrollView self=(UIScrollView)checkSelf(l);
			// Takes no Lua arguments beyond the view itself; the single return value is the flag.
			self.ResetPosition();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_movement(IntPtr l) {
		try {
			UIScrollView self=(UIScrollView)checkSelf(l);
			pushValue(l,true);
			// The enum crosses into Lua as its integer value, so Lua sees a number, not a name.
			pushEnum(l,(int)self.movement);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_movement(IntPtr l) {
		try {
			UIScrollView self=(UIScrollView)checkSelf(l);
			UIScrollView.Movement v;
			// checkEnum turns the value in slot 2 back into UIScrollView.Movement, the reverse of
			// the int cast in get_movement.
			checkEnum(l,2,out v);
			self.movement=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_scrollX(IntPtr l) {
		try {
			UIScrollView self=(UIScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scrollX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_scrollX(IntPtr l) {
		try {
			UIScrollView self=(UIScrollView)checkSelf(l);
			System.Single v;
			// scrollX and scrollY are plain floats; the wrapper passes them through with no range
			// check of its own.
			checkType(l,2,out v);
			self.scrollX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_scrollY(IntPtr l) {
		try {
			UIScrollView self=(UIScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scrollY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_scrollY(IntPtr l) {
		try {
			UIScrollView self=(UIScrollView)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.scrollY=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_horizontalScrollBar(IntPtr l) {
		try {
			UIScrollView self=(UIScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.horizontalScrollBar);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_horizontalScrollBar(IntPtr l) {
		try {
			UIScrollView self=(UIScrollView)checkSelf(l);
			UIProgressBar v;
			checkType(l,2,out v);
			self.horizontalScrollBar=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIScrollView");
		// addMember with only a delegate takes the Lua name from the C# method, so Lua calls it as
		// ResetPosition.
		addMember(l,ResetPosition);
		addMember(l,"movement",get_movement,set_movement,true);
		addMember(l,"scrollX",get_scrollX,set_scrollX,true);
		addMember(l,"scrollY",get_scrollY,set_scrollY,true);
		addMember(l,"horizontalScrollBar",get_horizontalScrollBar,set_horizontalScrollBar,true);
		createTypeMetatable(l,null, typeof(UIScrollView),typeof(UnityEngine.MonoBehaviour));
	}
}
