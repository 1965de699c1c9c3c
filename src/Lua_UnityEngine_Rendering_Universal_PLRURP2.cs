/*
 * Exposes the PLRURP2 component to Lua through SLua: its Start method and seven read-write
 * properties. Every wrapper takes the component instance from Lua stack slot 1 via checkSelf and
 * performs one call or assignment. It then pushes true as a success flag ahead of any result, and
 * a thrown exception is routed to error instead. reg builds the type table, attaches each wrapper
 * under its Lua-visible name, and finishes the metatable with MonoBehaviour given as the parent
 * type.
 */
using System;
using SLua;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_Universal_PLRURP2 : LuaObject {
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Start(IntPtr l) {
		try {
			// checkSelf reads slot 1 as the instance; a failed lookup or cast throws into the
			// catch below, so Start never runs.
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			self.Start();
			// Start returns nothing, so the success flag is the only value handed back, making the
			// count 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Any exception from the lookup or the call is passed to error, and its return value
			// is used as the result count for Lua.
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ReflectionTexResolution(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			pushValue(l,true);
			// The property value follows the flag on the stack, which is why getters return a
			// count of 2.
			pushValue(l,self.ReflectionTexResolution);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ReflectionTexResolution(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the new value, since slot 1 is the instance; if checkType cannot
			// convert it to Int32 it throws into the catch and the property is left unchanged.
			checkType(l,2,out v);
			self.ReflectionTexResolution=v;
			pushValue(l,true);
			// Setters return only the flag, as there is no value to hand back.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Offset(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Offset);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Offset(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			System.Single v;
			// The Lua number is read as System.Single, so it is stored at single precision; for
			// example, 0.1 reads back as about 0.10000000149.
			checkType(l,2,out v);
			self.Offset=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LayersToReflect(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			pushValue(l,true);
			// The LayerMask is cast to int, so Lua receives the raw bitmask; a mask holding layers
			// 0 and 3 arrives as 9.
			pushValue(l,(int)self.LayersToReflect);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_LayersToReflect(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			UnityEngine.LayerMask v;
			// LayerMask is a struct, so it is read with checkValueType, unlike the primitive and
			// reference-typed properties, which use checkType.
			checkValueType(l,2,out v);
			self.LayersToReflect=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_reflectionCamera(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.reflectionCamera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_reflectionCamera(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			UnityEngine.Camera v;
			// The Camera is read from slot 2 and assigned to the component; a value of another
			// type throws before the assignment.
			checkType(l,2,out v);
			self.reflectionCamera=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_reflectionTexture(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.reflectionTexture);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_reflectionTexture(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			UnityEngine.RenderTexture v;
			// The RenderTexture from slot 2 replaces the component's texture; the
			// reflectionTextureRight setter below follows the same steps for the second texture.
			checkType(l,2,out v);
			self.reflectionTexture=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_reflectionTextureRight(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.reflectionTextureRight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_reflectionTextureRight(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			UnityEngine.RenderTexture v;
			checkType(l,2,out v);
			self.reflectionTextureRight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_material(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.material);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_material(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.PLRURP2 self=(UnityEngine.Rendering.Universal.PLRURP2)checkSelf(l);
			UnityEngine.Material v;
			checkType(l,2,out v);
			// The Material from slot 2 is assigned only after conversion succeeds, so a bad
			// argument leaves the old material in place.
			self.material=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Rendering.Universal.PLRURP2");
		// Start is registered under the wrapper method's own name, as a callable method rather
		// than a property.
		addMember(l,Start);
		// Each property entry pairs its getter with its setter; the trailing true registers it as
		// an instance member.
		addMember(l,"ReflectionTexResolution",get_ReflectionTexResolution,set_ReflectionTexResolution,true);
		addMember(l,"Offset",get_Offset,set_Offset,true);
		addMember(l,"LayersToReflect",get_LayersToReflect,set_LayersToReflect,true);
		addMember(l,"reflectionCamera",get_reflectionCamera,set_reflectionCamera,true);
		addMember(l,"reflectionTexture",get_reflectionTexture,set_reflectionTexture,true);
		addMember(l,"reflectionTextureRight",get_reflectionTextureRight,set_reflectionTextureRight,true);
		addMember(l,"material",get_material,set_material,true);
		// Closes the registration by building the type's metatable, with MonoBehaviour named as
		// the parent type.
		createTypeMetatable(l,null, typeof(UnityEngine.Rendering.Universal.PLRURP2),typeof(UnityEngine.MonoBehaviour));
	}
}
