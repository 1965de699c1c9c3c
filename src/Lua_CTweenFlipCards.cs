/*
 * Lets Lua scripts drive a CTweenFlipCards component: play it forward or in reverse, and read or
 * replace its duration and its positive and reverse GameObjects. Each wrapper takes the component
 * from the first Lua stack slot and pushes true as a success flag before any result. It returns
 * how many values it pushed, and any thrown exception goes to error instead. reg must run against
 * a Lua state to build the type table these wrappers are found in, and it registers the component
 * as a MonoBehaviour subtype with no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CTweenFlipCards : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnPlayPositive(IntPtr l) {
		try {
			CTweenFlipCards self=(CTweenFlipCards)checkSelf(l);
			self.OnPlayPositive();
			// Only the success flag is pushed, so the return count of 1 must match that single
			// push; Lua gets no other result from this call.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnPlayReverse(IntPtr l) {
		try {
			CTweenFlipCards self=(CTweenFlipCards)checkSelf(l);
			self.OnPlayReverse();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_duration(IntPtr l) {
		try {
			CTweenFlipCards self=(CTweenFlipCards)checkSelf(l);
			// The flag goes first and the value second, and the count of 2 covers both; swapping
			// the pushes would put the flag where the value is expected.
			pushValue(l,true);
			pushValue(l,self.duration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_duration(IntPtr l) {
		try {
			CTweenFlipCards self=(CTweenFlipCards)checkSelf(l);
			System.Single v;
			// Slot 2 holds the new value because slot 1 is the component itself; a value checkType
			// cannot read as a number throws and ends in the catch.
			checkType(l,2,out v);
			self.duration=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_positive(IntPtr l) {
		try {
			CTweenFlipCards self=(CTweenFlipCards)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.positive);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_positive(IntPtr l) {
		try {
			CTweenFlipCards self=(CTweenFlipCards)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.positive=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_reverse(IntPtr l) {
		try {
			CTweenFlipCards self=(CTweenFlipCards)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.reverse);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_reverse(IntPtr l) {
		try {
			CTweenFlipCards self=(CTweenFlipCards)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.reverse=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CTweenFlipCards");
		addMember(l,OnPlayPositive);
		addMember(l,OnPlayReverse);
		// The trailing true registers these as instance members, so Lua reaches them through a
		// component object, not the type table alone.
		addMember(l,"duration",get_duration,set_duration,true);
		addMember(l,"positive",get_positive,set_positive,true);
		addMember(l,"reverse",get_reverse,set_reverse,true);
		// Passing null as the constructor means Lua cannot create a CTweenFlipCards by calling the
		// type; it can only use instances obtained another way.
		createTypeMetatable(l,null, typeof(CTweenFlipCards),typeof(UnityEngine.MonoBehaviour));
	}
}
