/*
 * Binds UIEventListener for Lua. Get_s is a static function that takes a GameObject and returns
 * the listener from UIEventListener.Get. The three event properties are write-only and take Lua
 * functions as handlers. Each setter converts the handler with checkDelegate and uses the returned
 * code to replace, add to or remove from that event.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIEventListener : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Get_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			// The GameObject is read from slot 1 because this static function has no self
			// argument.
			checkType(l,1,out a1);
			var ret=UIEventListener.Get(a1);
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
	static public int set_onClick(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.VoidDelegate v;
			// op 0 replaces all existing handlers with v, op 1 appends v so old and new handlers
			// both run, and op 2 removes v; any other code leaves onClick unchanged but still
			// reports success.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.onClick=v;
			else if(op==1) self.onClick+=v;
			else if(op==2) self.onClick-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onPress(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.BoolDelegate v;
			// The same three-way code applies here, but the handler is converted to a
			// BoolDelegate.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.onPress=v;
			else if(op==1) self.onPress+=v;
			else if(op==2) self.onPress-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onDoubleClick(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.VoidDelegate v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.onDoubleClick=v;
			else if(op==1) self.onDoubleClick+=v;
			else if(op==2) self.onDoubleClick-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIEventListener");
		addMember(l,Get_s);
		// A null getter makes each event write-only from Lua, and true marks it as an instance
		// member.
		addMember(l,"onClick",null,set_onClick,true);
		addMember(l,"onPress",null,set_onPress,true);
		addMember(l,"onDoubleClick",null,set_onDoubleClick,true);
		createTypeMetatable(l,null, typeof(UIEventListener),typeof(UnityEngine.MonoBehaviour));
	}
}
