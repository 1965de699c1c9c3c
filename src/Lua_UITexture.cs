/*
 * Binds four UITexture members for Lua to read and write: mainTexture, uvRect, m_loadType and
 * textureName. reg registers them under the name UITexture with UIBasicSprite as parent metatable,
 * the same parent UISprite uses. Getters push the true flag and the value; setters read slot 2,
 * assign it, and push only the flag.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UITexture : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mainTexture(IntPtr l) {
		try {
			UITexture self=(UITexture)checkSelf(l);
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
			UITexture self=(UITexture)checkSelf(l);
			UnityEngine.Texture v;
			// A UnityEngine.Texture reference is read from slot 2 and assigned; textureName is a
			// separate member and is not changed by this wrapper.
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
	static public int get_uvRect(IntPtr l) {
		try {
			UITexture self=(UITexture)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.uvRect);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_uvRect(IntPtr l) {
		try {
			UITexture self=(UITexture)checkSelf(l);
			UnityEngine.Rect v;
			// uvRect is the only value in these bindings read with checkValueType; the Rect struct
			// is filled from slot 2 and then assigned whole.
			checkValueType(l,2,out v);
			self.uvRect=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_loadType(IntPtr l) {
		try {
			UITexture self=(UITexture)checkSelf(l);
			pushValue(l,true);
			// m_loadType is a plain Int32; the wrapper gives no meaning to its values and passes
			// any number through.
			pushValue(l,self.m_loadType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_loadType(IntPtr l) {
		try {
			UITexture self=(UITexture)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.m_loadType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_textureName(IntPtr l) {
		try {
			UITexture self=(UITexture)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.textureName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_textureName(IntPtr l) {
		try {
			UITexture self=(UITexture)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The name is assigned as is; mainTexture is not touched by this wrapper.
			self.textureName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITexture");
		addMember(l,"mainTexture",get_mainTexture,set_mainTexture,true);
		addMember(l,"uvRect",get_uvRect,set_uvRect,true);
		// The m_ prefix stays in the Lua name.
		addMember(l,"m_loadType",get_m_loadType,set_m_loadType,true);
		addMember(l,"textureName",get_textureName,set_textureName,true);
		createTypeMetatable(l,null, typeof(UITexture),typeof(UIBasicSprite));
	}
}
