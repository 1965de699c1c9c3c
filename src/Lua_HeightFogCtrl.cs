/*
 * Exposes the fields of the HeightFogCtrl component to Lua scripts through SLua, so scripts can
 * read and assign fog, skybox, light, camera and material settings on a live component. Each field
 * gets a static getter and setter that read the receiver from the Lua stack, move one value
 * across, and push a success flag. The reg method ties each pair to the Lua-visible field name
 * under the "HeightFogCtrl" type table and then builds the metatable with MonoBehaviour as the
 * parent. reg must run against a Lua state before any script touches these fields, because until
 * then no accessor is registered.
 */
using System;
using SLua;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Preserve keeps the class from being stripped by Unity's managed code stripping, since its
/// methods are reached only through delegates handed to Lua in reg.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_HeightFogCtrl : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method under ahead-of-time
	/// compilation, where calls from unmanaged code need a marked static target.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mainCamera(IntPtr l) {
		// The try block turns any managed exception, such as a failed cast of the receiver, into a
		// Lua error through error(l,e) rather than letting it cross the native boundary.
		try {
			// checkSelf reads the receiver at stack index 1. The cast to HeightFogCtrl throws if
			// the object is of another type, and the catch below handles that.
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			// Getters push true first and then the value, so the binding layer sees a success flag
			// ahead of the result; the returned count must match the two pushes.
			pushValue(l,true);
			pushValue(l,self.mainCamera);
			// Two is the number of values just pushed, the flag and the camera; changing either
			// push without changing this count would desynchronise the stack.
			return 2;
		}
		catch(Exception e) {
			// error(l,e) reports the exception to Lua and its return value becomes this function's
			// result count.
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mainCamera(IntPtr l) {
		// Setters follow the pattern receiver at index 1, new value at index 2, and push only the
		// success flag.
		try {
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			Camera v;
			// checkType reads index 2 as a Camera and stores it in v; a value of the wrong type
			// raises inside checkType and goes to the catch.
			checkType(l,2,out v);
			// The assignment goes straight onto the component's field, with no extra check in this
			// binding.
			self.mainCamera=v;
			// Only the flag is pushed, so the setter returns 1; Lua gets no copy of the assigned
			// value.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Failures in the setter leave the field unchanged, because the assignment comes after
			// the value is read.
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_HJCamera(IntPtr l) {
		try {
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// HJCamera is a bool on the component, pushed as a Lua boolean after the flag.
			pushValue(l,self.HJCamera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_HJCamera(IntPtr l) {
		try {
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			bool v;
			// The bool overload of checkType is chosen by the type of v, so the Lua value at index
			// 2 is read as a boolean.
			checkType(l,2,out v);
			self.HJCamera=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_BallSzie(IntPtr l) {
		try {
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// BallSzie is used exactly as the component spells it, and the same name is registered
			// in reg so scripts must spell it the same way.
			pushValue(l,self.BallSzie);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_BallSzie(IntPtr l) {
		try {
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			// Floats arrive as Lua numbers and are narrowed to float by checkType, so a script
			// assigning 0.5 stores 0.5f.
			checkType(l,2,out v);
			self.BallSzie=v;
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
			// Example: in Lua, local x = ctrl.fogIntensity reaches this getter with ctrl at index
			// 1; it pushes true and then the float, and the script sees the float.
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			// Example: ctrl.fogIntensity = 0.75 calls this setter with stack [ctrl, 0.75]; v
			// becomes 0.75f, the field is set, and true is pushed.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// The enum is pushed as its underlying int through pushEnum, so Lua sees a number
			// rather than a name; an enum member backed by 2 reaches Lua as 2.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			// The setter reads an integer with luaL_checkinteger and casts it to FogLayersMode,
			// mirroring the getter, so a script can write back the number it read and get the same
			// member.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// fogColorStart is a UnityEngine.Color value and is pushed as a Color.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			UnityEngine.Color v;
			// checkType's Color overload fills v from index 2; since Color is a struct, v holds
			// its own value before it is assigned to the field.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// fogColorEnd follows the same Color path as fogColorStart, so both accept the same
			// Lua value forms.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// fogColorDuo is a float, not a Color, even though its name sits beside the two color
			// fields.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// Assigning fogColorDuo takes a Lua number read as a float, like the other numeric
			// fields.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// The distance group (start, end, falloff) uses three separate float fields, each with
			// its own accessor pair, so scripts set them one at a time.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// Setting fogDistanceStart does not touch fogDistanceEnd; any relation between the two
			// is left to the component.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// fogDistanceEnd is written exactly as given, with no clamping against
			// fogDistanceStart in this method.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// fogDistanceFalloff is stored as passed, so the binding adds no range check.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// The height group mirrors the distance group: start, end and falloff floats with
			// identical getter logic.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// fogHeightStart takes a float from index 2 like every other numeric setter in the
			// file.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// fogHeightEnd is written independently of fogHeightStart.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// fogHeightFalloff is assigned straight from the Lua number.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// The skyboxFog group has six float fields (intensity, height, falloff, offset,
			// bottom, fill), each with the same getter shape.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// skyboxFogIntensity is assigned as a float read from stack index 2.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// skyboxFogHeight follows the same read-then-assign order, so a bad argument leaves
			// the field unchanged.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// skyboxFogFalloff is a plain float field assignment.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// skyboxFogOffset is read and stored as a float, with no sign restriction in this
			// code.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// skyboxFogBottom is stored as given.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// skyboxFogFill is the last field of the skyboxFog group and uses the same float path.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// isMainLigh is used exactly as the component spells it and is pushed as a Lua
			// boolean.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			bool v;
			// The bool overload of checkType reads index 2 for isMainLigh.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// mainDirectional is a Light reference pushed as a Unity object to Lua.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			Light v;
			// checkType's Light overload reads the object at index 2 and assigns it by reference,
			// so the component and the script share the same Light instance.
			checkType(l,2,out v);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// directionalIntensity, directionalFalloff and directionalColor form the light group,
			// two floats and one Color.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// directionalIntensity is stored as a float from the Lua number.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// directionalFalloff is assigned straight from the float read at index 2.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			UnityEngine.Color v;
			// directionalColor uses the Color overload of checkType, like the fog start and end
			// colors.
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
	static public int get_renderPriority(IntPtr l) {
		try {
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// renderPriority is the only int field in the file and is pushed as a Lua number.
			pushValue(l,self.renderPriority);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_renderPriority(IntPtr l) {
		try {
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			int v;
			// The int overload of checkType reads index 2, so a script should assign
			// renderPriority a number that fits an int.
			checkType(l,2,out v);
			self.renderPriority=v;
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// overrideMaterial is a Material reference handed to Lua as a Unity object.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			Material v;
			// The Material read from index 2 is assigned by reference, so later changes to that
			// material through Lua also affect what the component holds.
			checkType(l,2,out v);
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// overrideCamToVolumeDistance is a float exposed with the standard getter.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// overrideCamToVolumeDistance is written from the float at index 2.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			pushValue(l,true);
			// overrideVolumeDistanceFade is the last exposed field and follows the float getter
			// pattern.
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
			HeightFogCtrl self=(HeightFogCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// overrideVolumeDistanceFade is assigned as a float, completing the set of twenty-nine
			// accessor pairs registered below.
			self.overrideVolumeDistanceFade=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Preserve keeps reg from being stripped, since it is likely invoked by name or through a
	/// registration list rather than by direct calls.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the table for "HeightFogCtrl" on the Lua stack. Every addMember call
		// below writes into it, so the order getTypeTable, addMember calls, createTypeMetatable
		// must hold.
		getTypeTable(l,"HeightFogCtrl");
		// Each addMember binds a Lua-visible name to a getter and setter; the final true marks it
		// as an instance member, read and written through a component object.
		addMember(l,"mainCamera",get_mainCamera,set_mainCamera,true);
		addMember(l,"HJCamera",get_HJCamera,set_HJCamera,true);
		// The Lua name must match the setter and getter pair exactly, including the BallSzie
		// spelling, or scripts will address a field that does not exist.
		addMember(l,"BallSzie",get_BallSzie,set_BallSzie,true);
		addMember(l,"fogIntensity",get_fogIntensity,set_fogIntensity,true);
		// fogLayersMode is registered like the others, but its values travel as integers, as the
		// getter and setter above show.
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
		// isMainLigh is registered under the component's own spelling.
		addMember(l,"isMainLigh",get_isMainLigh,set_isMainLigh,true);
		addMember(l,"mainDirectional",get_mainDirectional,set_mainDirectional,true);
		addMember(l,"directionalIntensity",get_directionalIntensity,set_directionalIntensity,true);
		addMember(l,"directionalFalloff",get_directionalFalloff,set_directionalFalloff,true);
		addMember(l,"directionalColor",get_directionalColor,set_directionalColor,true);
		addMember(l,"renderPriority",get_renderPriority,set_renderPriority,true);
		// overrideMaterial registers a reference-typed field, like mainCamera and mainDirectional.
		addMember(l,"overrideMaterial",get_overrideMaterial,set_overrideMaterial,true);
		addMember(l,"overrideCamToVolumeDistance",get_overrideCamToVolumeDistance,set_overrideCamToVolumeDistance,true);
		addMember(l,"overrideVolumeDistanceFade",get_overrideVolumeDistanceFade,set_overrideVolumeDistanceFade,true);
		// createTypeMetatable closes the type with no constructor function and names MonoBehaviour
		// as the parent, so members not listed here are looked up through the MonoBehaviour
		// binding.
		createTypeMetatable(l,null, typeof(HeightFogCtrl),typeof(MonoBehaviour));
	}
}
