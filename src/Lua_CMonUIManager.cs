/*
 * Binds CMonUIManager's instance methods and its getInstance accessor into Lua through SLua. Each
 * instance wrapper takes the CMonUIManager from stack slot 1 with checkSelf and reads its
 * arguments from slot 2 onward. It calls the matching method, pushes true and then any return
 * value, and returns how many values it pushed. reg registers every wrapper on a type table named
 * CMonUIManager and finally attaches the constructor.
 */
#pragma warning disable 612
using UnityEngine;
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_CMonUIManager : LuaObject {
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CMonUIManager o;
			o=new CMonUIManager();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTextureByResource(IntPtr l) {
		try {
			// checkSelf takes the receiver from slot 1, which is why the first string argument is
			// read from slot 2.
			CMonUIManager self=(CMonUIManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			// The returned Texture is pushed after the flag, so the wrapper returns 2 even when
			// the Texture is null.
			UnityEngine.Texture ret=self.GetTextureByResource(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int createUIByResource(IntPtr l) {
		try {
			CMonUIManager self=(CMonUIManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			string a3;
			checkType(l,4,out a3);
			string a4;
			checkType(l,5,out a4);
			// The four strings come from slots 2 to 5 in parameter order, and the created
			// GameObject is returned to Lua.
			UnityEngine.GameObject ret=self.createUIByResource(a1,a2,a3,a4);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int createUI(IntPtr l) {
		try {
			CMonUIManager self=(CMonUIManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			string a3;
			checkType(l,4,out a3);
			string a4;
			checkType(l,5,out a4);
			string a5;
			checkType(l,6,out a5);
			// createUI and createUISync take the same five strings from slots 2 to 6. Both return
			// void, so Lua gets only the flag.
			self.createUI(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int createUISync(IntPtr l) {
		try {
			CMonUIManager self=(CMonUIManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			string a3;
			checkType(l,4,out a3);
			string a4;
			checkType(l,5,out a4);
			string a5;
			checkType(l,6,out a5);
			self.createUISync(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RefreshUIPool(IntPtr l) {
		try {
			CMonUIManager self=(CMonUIManager)checkSelf(l);
			UnityEngine.GameObject a1;
			// RefreshUIPool takes a GameObject from slot 2 and a string from slot 3.
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			self.RefreshUIPool(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int showUI(IntPtr l) {
		try {
			CMonUIManager self=(CMonUIManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			string a3;
			checkType(l,4,out a3);
			// showUI, closeUI and destoryUI all take three strings from slots 2 to 4 and give Lua
			// nothing but the flag.
			self.showUI(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int closeUI(IntPtr l) {
		try {
			CMonUIManager self=(CMonUIManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			string a3;
			checkType(l,4,out a3);
			self.closeUI(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int destoryUI(IntPtr l) {
		try {
			CMonUIManager self=(CMonUIManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			string a3;
			checkType(l,4,out a3);
			self.destoryUI(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getComponent(IntPtr l) {
		try {
			CMonUIManager self=(CMonUIManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			string a3;
			checkType(l,4,out a3);
			// The result is pushed with its declared type, Component. Lua receives whatever
			// concrete component getComponent returns.
			UnityEngine.Component ret=self.getComponent(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getGameObject(IntPtr l) {
		try {
			CMonUIManager self=(CMonUIManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			UnityEngine.GameObject ret=self.getGameObject(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int setValue(IntPtr l) {
		try {
			CMonUIManager self=(CMonUIManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			string a3;
			checkType(l,4,out a3);
			string a4;
			checkType(l,5,out a4);
			System.Object a5;
			// Declaring the fifth argument as System.Object lets checkType accept any Lua value in
			// slot 6 and pass it on to setValue.
			checkType(l,6,out a5);
			self.setValue(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			// getInstance is static, so no self is checked and nothing is read from the stack.
			CMonUIManager ret=CMonUIManager.getInstance();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CMonUIManager");
		addMember(l,GetTextureByResource);
		addMember(l,createUIByResource);
		addMember(l,createUI);
		addMember(l,createUISync);
		addMember(l,RefreshUIPool);
		addMember(l,showUI);
		addMember(l,closeUI);
		addMember(l,destoryUI);
		addMember(l,getComponent);
		addMember(l,getGameObject);
		addMember(l,setValue);
		// The _s suffix makes addMember register getInstance as a static function, which Lua calls
		// as CMonUIManager.getInstance().
		addMember(l,getInstance_s);
		createTypeMetatable(l,constructor, typeof(CMonUIManager));
	}
}
