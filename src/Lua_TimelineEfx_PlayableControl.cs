/*
 * Exposes TimelineEfx.PlayableControl to Lua, with a method that sets its finish callback and a
 * readable and writable playableDirector property. Self comes from stack position 1 and the
 * argument from position 2, and exceptions are turned into Lua errors through error.
 */
using System;
using UnityEngine.Scripting;
using SLua;
using TimelineEfx;
using UnityEngine;
using UnityEngine.Playables;
[Preserve]
public class Lua_TimelineEfx_PlayableControl : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetCallbackOnfinished(IntPtr l) {
		try {
			PlayableControl self=(PlayableControl)checkSelf(l);
			System.Action a1;
			// The Lua function at position 2 is converted to a System.Action before it is handed
			// to SetCallbackOnfinished.
			checkDelegate(l,2,out a1);
			self.SetCallbackOnfinished(a1);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TimelineEfx.PlayableControl");
		addMember(l, SetCallbackOnfinished);
		addMember(l,"playableDirector",get_playableDirector,set_playableDirector,true);
		// The null constructor means Lua cannot create a PlayableControl directly, and
		// MonoBehaviour is named as its base type.
		createTypeMetatable(l,null, typeof(PlayableControl),typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_playableDirector(IntPtr l) {
		try {
			PlayableControl self=(PlayableControl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.playableDirector);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_playableDirector(IntPtr l) {
		try {
			PlayableControl self=(PlayableControl)checkSelf(l);
			UnityEngine.Playables.PlayableDirector v;
			checkType<UnityEngine.Playables.PlayableDirector>(l,2,out v);
			self.playableDirector=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
