/*
 * Binds TweenScaleSprite for Lua: a static Begin entry point, the SetStartToCurrentValue and
 * SetEndToCurrentValue helpers, and accessors for from, to, updateTable, includeChilds,
 * cachedSprite and value. Instance callbacks find the component through checkSelf at stack
 * position 1. Begin_s has no self, so it reads all of its arguments from positions 1 to 3. Each
 * callback pushes true first and returns the number of values pushed, so calls without a result
 * return 1. reg registers every member and parents the metatable on UITweener, without a
 * constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TweenScaleSprite : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Begin_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			UnityEngine.Vector2 a3;
			checkType(l,3,out a3);
			// Arguments are checked in the order GameObject, Single, Vector2. The first mismatch
			// throws and Begin is never called. Whatever Begin returns is pushed after the success
			// flag.
			var ret=TweenScaleSprite.Begin(a1,a2,a3);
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
	static public int SetStartToCurrentValue(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			// Only self is taken from Lua and nothing is returned, so only the success flag is
			// pushed.
			self.SetStartToCurrentValue();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetEndToCurrentValue(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			// Counterpart of SetStartToCurrentValue for the end point, with the same single-value
			// return.
			self.SetEndToCurrentValue();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_from(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.from);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_from(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			self.from=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_to(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.to);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_to(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			self.to=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_updateTable(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.updateTable);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_updateTable(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			System.Boolean v;
			// updateTable takes a Lua boolean. If checkType throws, the catch turns it into an
			// error return and the field stays as it was.
			checkType(l,2,out v);
			self.updateTable=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_includeChilds(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.includeChilds);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_includeChilds(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			UnityEngine.Transform[] v;
			// Array parameters go through checkArray rather than checkType, and the resulting
			// Transform[] is assigned to includeChilds.
			checkArray(l,2,out v);
			self.includeChilds=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_cachedSprite(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cachedSprite);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_value(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_value(IntPtr l) {
		try {
			TweenScaleSprite self=(TweenScaleSprite)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			// value takes a Vector2 like from and to. Any effect beyond storing it lies in
			// TweenScaleSprite's value member itself.
			self.value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenScaleSprite");
		addMember(l,Begin_s);
		addMember(l,SetStartToCurrentValue);
		addMember(l,SetEndToCurrentValue);
		addMember(l,"from",get_from,set_from,true);
		addMember(l,"to",get_to,set_to,true);
		addMember(l,"updateTable",get_updateTable,set_updateTable,true);
		addMember(l,"includeChilds",get_includeChilds,set_includeChilds,true);
		// cachedSprite gets a null setter, so Lua can read it but this binding gives no way to
		// assign it.
		addMember(l,"cachedSprite",get_cachedSprite,null,true);
		addMember(l,"value",get_value,set_value,true);
		createTypeMetatable(l,null, typeof(TweenScaleSprite),typeof(UITweener));
	}
}
