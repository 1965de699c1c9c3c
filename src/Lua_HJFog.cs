/*
 * Exposes the fields of the HJFog component to Lua scripts through SLua by pairing each field with
 * a static getter and setter that read and write it on the Lua stack. Each getter pushes true and
 * then the field's value, and returns 2. Each setter reads the new value from stack slot 2,
 * assigns it, pushes true and returns 1. Any exception thrown along the way is passed to
 * error(l,e), whose result becomes the function's return count. reg ties all the pairs to Lua-side
 * names and must run on a Lua state before scripts there can use HJFog members.
 */
using SLua;
using System;
using UnityEngine;
/// <summary>
/// The Preserve attribute keeps Unity's code stripping from removing this class, because it is
/// reached only through delegates built in reg and never through a direct call.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_HJFog : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua code, which ahead-of-time
	/// compiled builds need before a static method can be used as a LuaCSFunction callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get__instance(IntPtr l) {
		try {
			// The leading true is a success flag, so a Lua caller always receives the pair (true,
			// value), and the two must stay in this order.
			pushValue(l,true);
			// A null _instance is still pushed as the second result, so success here does not mean
			// a component exists.
			pushValue(l,HJFog._instance);
			// The return value tells Lua how many values were pushed. Two covers the flag plus the
			// field.
			return 2;
		}
		catch(Exception e) {
			// Any exception, such as one raised by pushValue, goes here, and error's return value
			// is passed straight back to Lua.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set__instance(IntPtr l) {
		try {
			HJFog v;
			// The value comes from slot 2, because slot 1 holds the receiver that SLua's property
			// protocol passes even for static members. A value of the wrong type makes checkType
			// throw, and the exception is caught below.
			checkType<HJFog>(l,2,out v);
			HJFog._instance=v;
			pushValue(l,true);
			// Setters return only the success flag and not the value they stored.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mainCamera(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// The Camera reference is pushed as an object, so Lua receives the same component and
			// not a copy.
			pushValue(l,self.mainCamera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mainCamera(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			Camera v;
			// The generic checkType<Camera> form is used for UnityEngine object types. Primitive
			// and struct fields below use the non-generic overload that infers the type from the
			// out variable.
			checkType<Camera>(l,2,out v);
			self.mainCamera=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fogIntensity(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fogIntensity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fogIntensity(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			// A Lua number is narrowed to System.Single, so values beyond float precision lose
			// digits, for example 0.1 is stored as the nearest float.
			checkType(l,2,out v);
			self.fogIntensity=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fogLayersMode(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// The enum is pushed as its underlying int, so Lua sees a plain number and compares it
			// against numeric constants.
			pushEnum(l,(int)self.fogLayersMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fogLayersMode(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			// luaL_checkinteger raises a Lua error when slot 2 is not an integer. The C# cast that
			// follows does not check that the number names a defined FogLayersMode member, so any
			// integer is stored.
			FogLayersMode v=(FogLayersMode)LuaDLL.luaL_checkinteger(l,2);
			self.fogLayersMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fogColorStart(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// Color is a struct, so Lua receives a value, and changing it on the Lua side does not
			// change the field until set_fogColorStart is called.
			pushValue(l,self.fogColorStart);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fogColorStart(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			UnityEngine.Color v;
			// The Color read from slot 2 is copied into the field as a whole, so all four channels
			// are replaced at once.
			checkType(l,2,out v);
			self.fogColorStart=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fogColorEnd(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fogColorEnd);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fogColorEnd(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.fogColorEnd=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fogColorDuo(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// fogColorDuo is a float and not a Color, so the float overloads of pushValue and
			// checkType are the ones selected.
			pushValue(l,self.fogColorDuo);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fogColorDuo(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fogColorDuo=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fogDistanceStart(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// The distance and height pairs below follow the same float pattern. Nothing here
			// enforces an order between start and end, so any pair of values Lua supplies is
			// stored as given.
			pushValue(l,self.fogDistanceStart);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fogDistanceStart(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fogDistanceStart=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fogDistanceEnd(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// Read-only access. No validation or clamping happens on either side of this binding.
			pushValue(l,self.fogDistanceEnd);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fogDistanceEnd(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fogDistanceEnd=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fogDistanceFalloff(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// Falloff values pass through unchanged. Any limits on their range would have to be
			// applied by the HJFog component itself.
			pushValue(l,self.fogDistanceFalloff);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fogDistanceFalloff(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fogDistanceFalloff=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fogHeightStart(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// Each getter reads the field at the moment of the call, so a later change by HJFog is
			// not reflected in values Lua already holds.
			pushValue(l,self.fogHeightStart);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fogHeightStart(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fogHeightStart=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fogHeightEnd(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fogHeightEnd);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fogHeightEnd(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fogHeightEnd=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fogHeightFalloff(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fogHeightFalloff);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fogHeightFalloff(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fogHeightFalloff=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_skyboxFogIntensity(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// The skyboxFog accessors from here on mirror the float pattern used for the fog
			// fields above.
			pushValue(l,self.skyboxFogIntensity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_skyboxFogIntensity(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.skyboxFogIntensity=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_skyboxFogHeight(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skyboxFogHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_skyboxFogHeight(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// Writing skyboxFogHeight only stores the number. When the component reads it again is
			// decided inside HJFog.
			self.skyboxFogHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_skyboxFogFalloff(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skyboxFogFalloff);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_skyboxFogFalloff(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.skyboxFogFalloff=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_skyboxFogOffset(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skyboxFogOffset);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_skyboxFogOffset(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.skyboxFogOffset=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_skyboxFogBottom(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skyboxFogBottom);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_skyboxFogBottom(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.skyboxFogBottom=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_skyboxFogFill(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skyboxFogFill);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_skyboxFogFill(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.skyboxFogFill=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isMainLigh(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// The field name isMainLigh is bound under exactly the same spelling in reg, so Lua
			// scripts must use that spelling.
			pushValue(l,self.isMainLigh);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isMainLigh(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Boolean v;
			// checkType with a System.Boolean out argument reads slot 2 as a Lua boolean.
			checkType(l,2,out v);
			self.isMainLigh=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mainDirectional(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// The Light reference may be null, and it is pushed as such without error.
			pushValue(l,self.mainDirectional);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mainDirectional(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			Light v;
			// As with mainCamera, the generic overload checks that slot 2 holds a Light before the
			// assignment.
			checkType<Light>(l,2,out v);
			self.mainDirectional=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_directionalIntensity(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.directionalIntensity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_directionalIntensity(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.directionalIntensity=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_directionalFalloff(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.directionalFalloff);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_directionalFalloff(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.directionalFalloff=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_directionalColor(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// directionalColor is a Color struct like fogColorStart, so the same copy-on-read and
			// copy-on-write rule applies.
			pushValue(l,self.directionalColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_directionalColor(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.directionalColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_overrideMaterial(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			// The Material reference is shared, so Lua edits to its properties affect the same
			// Material object that HJFog holds.
			pushValue(l,self.overrideMaterial);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_overrideMaterial(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			Material v;
			// Assigning replaces only HJFog's reference and leaves the previous Material object
			// untouched.
			checkType<Material>(l,2,out v);
			self.overrideMaterial=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_overrideCamToVolumeDistance(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.overrideCamToVolumeDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_overrideCamToVolumeDistance(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// The override distance and fade values are plain float fields with the same slot-2
			// read and narrowing as the other float setters.
			self.overrideCamToVolumeDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_overrideVolumeDistanceFade(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.overrideVolumeDistanceFade);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_overrideVolumeDistanceFade(IntPtr l) {
		try {
			HJFog self=(HJFog)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.overrideVolumeDistanceFade=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens or creates the table under the Lua-visible name HJFog that the addMember calls
		// below fill in.
		getTypeTable(l,"HJFog");
		// The final false registers _instance as a static member reached through the type itself.
		// Every other member passes true and is reached through an HJFog object.
		addMember(l,"_instance",get__instance,set__instance,false);
		addMember(l,"mainCamera",get_mainCamera,set_mainCamera,true);
		addMember(l,"fogIntensity",get_fogIntensity,set_fogIntensity,true);
		addMember(l,"fogLayersMode",get_fogLayersMode,set_fogLayersMode,true);
		addMember(l,"fogColorStart",get_fogColorStart,set_fogColorStart,true);
		addMember(l,"fogColorEnd",get_fogColorEnd,set_fogColorEnd,true);
		addMember(l,"fogColorDuo",get_fogColorDuo,set_fogColorDuo,true);
		addMember(l,"fogDistanceStart",get_fogDistanceStart,set_fogDistanceStart,true);
		addMember(l,"fogDistanceEnd",get_fogDistanceEnd,set_fogDistanceEnd,true);
		addMember(l,"fogDistanceFalloff",get_fogDistanceFalloff,set_fogDistanceFalloff,true);
		addMember(l,"fogHeightStart",get_fogHeightStart,set_fogHeightStart,true);
		addMember(l,"fogHeightEnd",get_fogHeightEnd,set_fogHeightEnd,true);
		addMember(l,"fogHeightFalloff",get_fogHeightFalloff,set_fogHeightFalloff,true);
		addMember(l,"skyboxFogIntensity",get_skyboxFogIntensity,set_skyboxFogIntensity,true);
		addMember(l,"skyboxFogHeight",get_skyboxFogHeight,set_skyboxFogHeight,true);
		addMember(l,"skyboxFogFalloff",get_skyboxFogFalloff,set_skyboxFogFalloff,true);
		addMember(l,"skyboxFogOffset",get_skyboxFogOffset,set_skyboxFogOffset,true);
		addMember(l,"skyboxFogBottom",get_skyboxFogBottom,set_skyboxFogBottom,true);
		addMember(l,"skyboxFogFill",get_skyboxFogFill,set_skyboxFogFill,true);
		// The Lua name is written out by hand, so renaming a C# field needs matching changes to
		// the string here and to the accessor names.
		addMember(l,"isMainLigh",get_isMainLigh,set_isMainLigh,true);
		addMember(l,"mainDirectional",get_mainDirectional,set_mainDirectional,true);
		addMember(l,"directionalIntensity",get_directionalIntensity,set_directionalIntensity,true);
		addMember(l,"directionalFalloff",get_directionalFalloff,set_directionalFalloff,true);
		addMember(l,"directionalColor",get_directionalColor,set_directionalColor,true);
		addMember(l,"overrideMaterial",get_overrideMaterial,set_overrideMaterial,true);
		addMember(l,"overrideCamToVolumeDistance",get_overrideCamToVolumeDistance,set_overrideCamToVolumeDistance,true);
		addMember(l,"overrideVolumeDistanceFade",get_overrideVolumeDistanceFade,set_overrideVolumeDistanceFade,true);
		// Closes the type table, passing null where a constructor function could go and
		// MonoBehaviour as the parent type. Members not listed above are then looked up through
		// the parent's bindings.
		createTypeMetatable(l,null, typeof(HJFog),typeof(UnityEngine.MonoBehaviour));
	}
}
