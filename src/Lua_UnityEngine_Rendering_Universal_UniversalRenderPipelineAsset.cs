/*
 * Exposes UniversalRenderPipelineAsset to Lua through a constructor and the UnityEngine.Object
 * members it inherits: instance id, equality, hash, text form, name and hideFlags. It also exposes
 * the static Object helpers for destroying, finding and instantiating objects. Instance callbacks
 * cast the value in slot 1 to the asset type, while static _s callbacks read their arguments from
 * slot 1. Each pushes true before any result, Destroy and DestroyImmediate pick an overload by
 * argument count, and exceptions become Lua errors through error(l,e). The metatable's parent is
 * RenderPipelineAsset.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_Universal_UniversalRenderPipelineAsset : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset o;
			// This is the constructor callback given to createTypeMetatable in reg. It reads no
			// arguments from Lua and pushes the new asset after the success flag.
			o=new UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetInstanceID(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset self=(UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)checkSelf(l);
			// GetInstanceID returns Unity's integer id for the object, which lets Lua tell whether
			// two wrappers refer to the same asset.
			var ret=self.GetInstanceID();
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
	static public int Equals(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset self=(UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)checkSelf(l);
			System.Object a1;
			// The other value comes from slot 2 as a plain System.Object, so any Lua value that
			// checkType can convert is accepted; the result is whatever Equals decides for the
			// asset and that object.
			checkType(l,2,out a1);
			var ret=self.Equals(a1);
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
	static public int GetHashCode(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset self=(UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)checkSelf(l);
			// Returns the asset's hash as an int; together with Equals, this lets Lua compare
			// assets by the object's own rules.
			var ret=self.GetHashCode();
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
	static public int ToString(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset self=(UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)checkSelf(l);
			var ret=self.ToString();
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
	static public int Destroy_s(IntPtr l) {
		try {
			// argc is the number of values on the Lua stack, and it picks the overload.
			// Destroy(obj) gives argc 1 and destroys obj. Destroy(obj, 2.5) gives argc 2 and
			// passes 2.5 as the delay in seconds.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.Destroy(a1);
				pushValue(l,true);
				return 1;
			}
			else if(argc==2){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.Destroy(a1,a2);
				pushValue(l,true);
				return 1;
			}
			// Any other count, such as 0 or 3, lands here: false and a message string are returned
			// as two values instead of raising an error.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Destroy to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DestroyImmediate_s(IntPtr l) {
		try {
			// This uses the same count dispatch as Destroy_s. With argc 2, the second value is a
			// Boolean passed on as DestroyImmediate's second argument, for example
			// DestroyImmediate(obj, true).
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.DestroyImmediate(a1);
				pushValue(l,true);
				return 1;
			}
			else if(argc==2){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				System.Boolean a2;
				checkType(l,2,out a2);
				UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.DestroyImmediate(a1,a2);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function DestroyImmediate to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DontDestroyOnLoad_s(IntPtr l) {
		try {
			UnityEngine.Object a1;
			checkType(l,1,out a1);
			// Any UnityEngine.Object in slot 1 is accepted, not only pipeline assets, because
			// DontDestroyOnLoad is inherited from Object.
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.DontDestroyOnLoad(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FindObjectOfType_s(IntPtr l) {
		try {
			System.Type a1;
			// The search type arrives as a System.Type in slot 1; FindObjectOfType returns one
			// matching loaded object, or null when there is none.
			checkType(l,1,out a1);
			var ret=UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.FindObjectOfType(a1);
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
	static public int FindObjectsOfType_s(IntPtr l) {
		try {
			System.Type a1;
			checkType(l,1,out a1);
			// FindObjectsOfType returns every matching loaded object as an array, which is pushed
			// to Lua as a single value.
			var ret=UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.FindObjectsOfType(a1);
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
	static public int Instantiate_s(IntPtr l) {
		try {
			UnityEngine.Object a1;
			checkType(l,1,out a1);
			// Instantiate clones the object from slot 1 and pushes the clone, leaving the original
			// as it was.
			var ret=UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.Instantiate(a1);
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
	static public int get_name(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset self=(UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_name(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset self=(UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_hideFlags(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset self=(UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)checkSelf(l);
			pushValue(l,true);
			// hideFlags is sent to Lua as its integer value through pushEnum and comes back
			// through checkEnum; flags 1 and 4 set together arrive as 5.
			pushEnum(l,(int)self.hideFlags);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_hideFlags(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset self=(UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)checkSelf(l);
			UnityEngine.HideFlags v;
			checkEnum(l,2,out v);
			self.hideFlags=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset");
		// The inherited Object methods are added one by one for this type, and the trailing true
		// on name and hideFlags marks them as instance properties.
		addMember(l,GetInstanceID);
		addMember(l,Equals);
		addMember(l,GetHashCode);
		addMember(l,ToString);
		addMember(l,Destroy_s);
		addMember(l,DestroyImmediate_s);
		addMember(l,DontDestroyOnLoad_s);
		addMember(l,FindObjectOfType_s);
		addMember(l,FindObjectsOfType_s);
		addMember(l,Instantiate_s);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"hideFlags",get_hideFlags,set_hideFlags,true);
		// Unlike the UIWidget and UnityWebRequest registrations, a constructor is passed here, and
		// RenderPipelineAsset is given as the parent type.
		createTypeMetatable(l,constructor, typeof(UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset),typeof(UnityEngine.Rendering.RenderPipelineAsset));
	}
}
