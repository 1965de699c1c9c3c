/*
 * Gives Lua read/write access to three UIAtlas members: the spriteList of UISpriteData, the
 * texture, and the hudMaterial. Every accessor resolves the atlas from stack position 1 and pushes
 * a true flag. It then either pushes the member or assigns the argument from position 2. reg
 * registers them as instance properties and parents the type on MonoBehaviour, passing no
 * constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIAtlas : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_spriteList(IntPtr l) {
		try {
			UIAtlas self=(UIAtlas)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.spriteList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_spriteList(IntPtr l) {
		try {
			UIAtlas self=(UIAtlas)checkSelf(l);
			System.Collections.Generic.List<UISpriteData> v;
			// The converted List<UISpriteData> is handed straight to spriteList. A failed
			// conversion throws before that assignment.
			checkType(l,2,out v);
			self.spriteList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_texture(IntPtr l) {
		try {
			UIAtlas self=(UIAtlas)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.texture);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_texture(IntPtr l) {
		try {
			UIAtlas self=(UIAtlas)checkSelf(l);
			UnityEngine.Texture v;
			// texture and hudMaterial accept any value checkType can convert to Texture or
			// Material. The assignment happens only after that conversion succeeds.
			checkType(l,2,out v);
			self.texture=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_hudMaterial(IntPtr l) {
		try {
			UIAtlas self=(UIAtlas)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hudMaterial);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_hudMaterial(IntPtr l) {
		try {
			UIAtlas self=(UIAtlas)checkSelf(l);
			UnityEngine.Material v;
			checkType(l,2,out v);
			self.hudMaterial=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIAtlas");
		addMember(l,"spriteList",get_spriteList,set_spriteList,true);
		addMember(l,"texture",get_texture,set_texture,true);
		addMember(l,"hudMaterial",get_hudMaterial,set_hudMaterial,true);
		createTypeMetatable(l,null, typeof(UIAtlas),typeof(UnityEngine.MonoBehaviour));
	}
}
