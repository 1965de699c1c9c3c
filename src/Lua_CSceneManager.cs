/*
 * Exposes CSceneManager to Lua through SLua: static helpers suffixed _s (instance lookup, map
 * size, walkability, floor height, region and navigation queries), instance methods for loading,
 * unloading and creating scenes, preloading resources and tuning GC intervals, plus a static
 * g_instance field and instance properties scene, scene2, IsLoading and IsLoading2. Static
 * wrappers read their arguments from slot 1 because no receiver occupies the stack, while instance
 * wrappers call checkSelf on slot 1 and read arguments from slot 2. Every wrapper pushes true
 * before any result and returns the count it pushed; exceptions go to error. reg registers
 * everything under the name CSceneManager with MonoBehaviour as base and no Lua constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CSceneManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=CSceneManager.getInstance();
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
	static public int getMapWidth_s(IntPtr l) {
		try {
			// No arguments are read; the result is pushed as is after the success flag.
			var ret=CSceneManager.getMapWidth();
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
	static public int getMapHeight_s(IntPtr l) {
		try {
			var ret=CSceneManager.getMapHeight();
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
	static public int getWalkable_s(IntPtr l) {
		try {
			System.Single a1;
			// Static query: the two coordinates come from slots 1 and 2, each narrowed from a Lua
			// number to float.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			var ret=CSceneManager.getWalkable(a1,a2);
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
	static public int getFloorY_s(IntPtr l) {
		try {
			System.Single a1;
			// Three static arguments in order: two floats and a bool in slot 3; a missing bool
			// argument makes checkType fail before getFloorY runs.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Boolean a3;
			checkType(l,3,out a3);
			var ret=CSceneManager.getFloorY(a1,a2,a3);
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
	static public int getFloorYMoveHeight_s(IntPtr l) {
		try {
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			// Unlike getFloorY, the third argument here is a float, not a bool, so Lua callers
			// must pass a number in slot 3.
			var ret=CSceneManager.getFloorYMoveHeight(a1,a2,a3);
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
	static public int isSlopeLimitByEnd(IntPtr l) {
		try {
			// Instance method despite sitting among the static queries, so it needs a
			// CSceneManager receiver in slot 1 and takes its two Vector3 values from slots 2 and
			// 3.
			CSceneManager self=(CSceneManager)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			var ret=self.isSlopeLimitByEnd(a1,a2,a3);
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
	static public int getRegionIndex_s(IntPtr l) {
		try {
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			var ret=CSceneManager.getRegionIndex(a1,a2);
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
	static public int getRegionColor_s(IntPtr l) {
		try {
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			var ret=CSceneManager.getRegionColor(a1,a2);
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
	static public int getNavWays_s(IntPtr l) {
		try {
			System.Int32 a1;
			// getNavWays takes Int32 arguments, so the Lua numbers are converted to integers
			// rather than floats as in the neighbouring queries.
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=CSceneManager.getNavWays(a1,a2);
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
	static public int loadSceneAsync(IntPtr l) {
		try {
			// The scene name, a Lua callback and a bool are read from slots 2 to 4; the wrapper
			// pushes no result, so the call's own return tells Lua only that no exception was
			// thrown.
			CSceneManager self=(CSceneManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			self.loadSceneAsync(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadAddtiveSceneAsync(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			// Method name used exactly as declared on CSceneManager; Lua must call it by this
			// spelling.
			self.LoadAddtiveSceneAsync(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UnLoadSceneAsync(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			self.UnLoadSceneAsync(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadCreateRoleSce(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			self.LoadCreateRoleSce(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateScene(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// The only scene-loading wrapper that returns a value, so it pushes 2 values: the flag
			// and CreateScene's result.
			var ret=self.CreateScene(a1);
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
	static public int LoadScene(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			self.LoadScene(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int preLoadRes(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			SLua.LuaTable a1;
			// The resource list arrives as a raw SLua.LuaTable reference; its contents are not
			// inspected here.
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			self.preLoadRes(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int preLoadResCache(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			SLua.LuaTable a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			self.preLoadResCache(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int preLoadEfxRes(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			SLua.LuaTable a1;
			checkType(l,2,out a1);
			// Takes a table but no callback, so Lua receives nothing to wait on from this wrapper.
			self.preLoadEfxRes(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int preLoadEfxResCache(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			SLua.LuaTable a1;
			checkType(l,2,out a1);
			self.preLoadEfxResCache(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int preLoadEfxASync(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			SLua.LuaTable a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			self.preLoadEfxASync(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PreLoadUIRes(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			SLua.LuaTable a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			self.PreLoadUIRes(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetGCInterval(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.SetGCInterval(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLuaGCInterval(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			// Two Int32 arguments from slots 2 and 3; Lua numbers with fractions are converted to
			// integers by checkType.
			self.SetLuaGCInterval(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_g_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CSceneManager.g_instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_g_instance(IntPtr l) {
		try {
			CSceneManager v;
			checkType(l,2,out v);
			// Static setter: no receiver is checked, and the value is taken from slot 2 and
			// assigned straight to the static field.
			CSceneManager.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_scene(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scene);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_scene(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			UnityEngine.SceneManagement.Scene v;
			// Scene is a struct, so checkValueType is used to convert it; the field is assigned a
			// copy of the value.
			checkValueType(l,2,out v);
			self.scene=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_scene2(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scene2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_scene2(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			UnityEngine.SceneManagement.Scene v;
			checkValueType(l,2,out v);
			self.scene2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsLoading(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			pushValue(l,true);
			// IsLoading and IsLoading2 have getters only; reg passes null for their setters.
			pushValue(l,self.IsLoading);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsLoading2(IntPtr l) {
		try {
			CSceneManager self=(CSceneManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsLoading2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CSceneManager");
		addMember(l,getInstance_s);
		addMember(l,getMapWidth_s);
		addMember(l,getMapHeight_s);
		addMember(l,getWalkable_s);
		addMember(l,getFloorY_s);
		addMember(l,getFloorYMoveHeight_s);
		addMember(l,isSlopeLimitByEnd);
		addMember(l,getRegionIndex_s);
		addMember(l,getRegionColor_s);
		addMember(l,getNavWays_s);
		addMember(l,loadSceneAsync);
		addMember(l,LoadAddtiveSceneAsync);
		addMember(l,UnLoadSceneAsync);
		addMember(l,LoadCreateRoleSce);
		addMember(l,CreateScene);
		addMember(l,LoadScene);
		addMember(l,preLoadRes);
		addMember(l,preLoadResCache);
		addMember(l,preLoadEfxRes);
		addMember(l,preLoadEfxResCache);
		addMember(l,preLoadEfxASync);
		addMember(l,PreLoadUIRes);
		addMember(l,SetGCInterval);
		addMember(l,SetLuaGCInterval);
		// false marks g_instance as a static member, matching its static getter and setter; the
		// four entries after it are instance members.
		addMember(l,"g_instance",get_g_instance,set_g_instance,false);
		addMember(l,"scene",get_scene,set_scene,true);
		addMember(l,"scene2",get_scene2,set_scene2,true);
		addMember(l,"IsLoading",get_IsLoading,null,true);
		addMember(l,"IsLoading2",get_IsLoading2,null,true);
		createTypeMetatable(l,null, typeof(CSceneManager),typeof(UnityEngine.MonoBehaviour));
	}
}
