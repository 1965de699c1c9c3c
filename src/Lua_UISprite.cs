/*
 * Binds six UISprite properties for Lua to read and write: spriteName and atlasName strings,
 * spriteColor as a UnityEngine.Color, and the colorChange, isResize and m_isMakePixelPerfectByLoad
 * flags. reg registers them as instance members under the name UISprite, with UIBasicSprite as
 * parent so members of that metatable stay reachable. Getters return two values, the true flag and
 * the property; setters read slot 2, assign, and return only the flag. Any exception is passed to
 * error.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UISprite : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_spriteName(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			pushValue(l,true);
			// The string is handed to pushValue as it stands, with no conversion in this wrapper.
			pushValue(l,self.spriteName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_spriteName(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// No check is made on the name here; the value read from slot 2 is assigned as is.
			self.spriteName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_atlasName(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.atlasName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_atlasName(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.atlasName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_spriteColor(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			pushValue(l,true);
			// The Color is pushed as a single value, so this getter still returns exactly 2
			// results.
			pushValue(l,self.spriteColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_spriteColor(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			UnityEngine.Color v;
			// Unlike UITexture.uvRect, which goes through checkValueType, this Color struct is
			// read with checkType.
			checkType(l,2,out v);
			self.spriteColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_colorChange(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.colorChange);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_colorChange(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// Each bool setter follows the same three steps: read slot 2, assign, push true.
			self.colorChange=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isResize(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isResize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isResize(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isResize=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_isMakePixelPerfectByLoad(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_isMakePixelPerfectByLoad);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_isMakePixelPerfectByLoad(IntPtr l) {
		try {
			UISprite self=(UISprite)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.m_isMakePixelPerfectByLoad=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UISprite");
		addMember(l,"spriteName",get_spriteName,set_spriteName,true);
		addMember(l,"atlasName",get_atlasName,set_atlasName,true);
		addMember(l,"spriteColor",get_spriteColor,set_spriteColor,true);
		addMember(l,"colorChange",get_colorChange,set_colorChange,true);
		addMember(l,"isResize",get_isResize,set_isResize,true);
		// The m_ prefix is kept in the Lua name, so Lua code writes
		// sprite.m_isMakePixelPerfectByLoad.
		addMember(l,"m_isMakePixelPerfectByLoad",get_m_isMakePixelPerfectByLoad,set_m_isMakePixelPerfectByLoad,true);
		// Members not found here are looked up through the UIBasicSprite metatable, which
		// UITexture also uses as parent.
		createTypeMetatable(l,null, typeof(UISprite),typeof(UIBasicSprite));
	}
}
