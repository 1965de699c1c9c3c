/*
 * Exposes a SkyBox component's fields and its Thunder method to Lua through SLua. Each static
 * method is called from the Lua state with a raw state pointer. It reads the SkyBox receiver from
 * stack slot 1 with checkSelf, then calls Thunder, reads one field or writes one field. Every
 * method wraps its work in try/catch so a failed conversion or an exception inside SkyBox goes to
 * error(l,e) rather than unwinding back into the Lua runtime. reg ties it together: it fills the
 * "SkyBox" type table with these callbacks and builds its metatable, so reg must run on a state
 * before any script touches a SkyBox member.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using UnityEngine.Scripting;
using SLua;

/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class, because its methods are
/// reached as registered callbacks rather than through ordinary C# calls that the stripper could
/// follow.
/// </summary>
[Preserve]
public class Lua_SkyBox : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code under ahead-of-time
	/// compilation. That needs the exact LuaCSFunction shape, int taking IntPtr, so the signature
	/// of every method with this attribute must not change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int Thunder(IntPtr l) {
		// Thunder takes no argument besides the receiver. Anything Lua passes after slot 1 is
		// ignored here.
		try {
			// checkSelf returns the object in slot 1. If it is not a SkyBox, the cast throws
			// InvalidCastException, and the catch below reports it instead of calling Thunder.
			SkyBox self=(SkyBox)checkSelf(l);
			self.Thunder();
			// The count returned to Lua is the number of values pushed. Thunder has no result of
			// its own, so only the true flag is pushed and the count is 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Whatever exception reaches here, error(l,e) writes the reply onto the stack. Its
			// return value is passed straight back as the result count, so this line must not
			// return a constant.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__SkyUpperColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			// The flag must come before the value. The count of 2 tells Lua to take both from the
			// top of the stack in that order.
			pushValue(l,true);
			pushValue(l,self._SkyUpperColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__SkyUpperColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			Gradient v;
			// If slot 2 cannot be converted to a Gradient, checkType throws here, before the
			// assignment runs, so a bad argument leaves _SkyUpperColor unchanged.
			checkType(l,2,out v);
			// Because this is a plain field store, SkyBox is not notified of the change. The new
			// Gradient takes effect only when SkyBox code next reads the field.
			self._SkyUpperColor=v;
			// A successful write pushes only the true flag. The caller gets a count of 1 and no
			// echo of the value.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__SkyMidColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// Same two-value reply as _SkyUpperColor, here for the middle Gradient.
			pushValue(l,self._SkyMidColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__SkyMidColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			Gradient v;
			// Slot 2 must hold a Gradient, as for the other colour setters. A conversion failure
			// skips the assignment below.
			checkType(l,2,out v);
			self._SkyMidColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__SkyUnderColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// Pushes true, then the _SkyUnderColor Gradient.
			pushValue(l,self._SkyUnderColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__SkyUnderColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			Gradient v;
			checkType(l,2,out v);
			self._SkyUnderColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__ColudColor_1(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// Pushes the field named _ColudColor_1 under that exact spelling. The same spelling
			// appears in the string key in reg.
			pushValue(l,self._ColudColor_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__ColudColor_1(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			Gradient v;
			// Converted into a Gradient, the same type as the sky colour fields.
			checkType(l,2,out v);
			self._ColudColor_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__ColudColor_2(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._ColudColor_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__ColudColor_2(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			Gradient v;
			checkType(l,2,out v);
			// Stores the second of the two _ColudColor Gradients. Each field has its own getter
			// and setter, so writing one never touches the other.
			self._ColudColor_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__SceneDayColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// Pushes true, then the _SceneDayColor Gradient.
			pushValue(l,self._SceneDayColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__SceneDayColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			Gradient v;
			// A Gradient again. Only the field written differs from the sky colour setters.
			checkType(l,2,out v);
			self._SceneDayColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__RoleDayColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._RoleDayColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__RoleDayColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			Gradient v;
			// _RoleDayColor is set separately from _SceneDayColor. Lua must write both if both
			// should change.
			checkType(l,2,out v);
			self._RoleDayColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__ContrastIntensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// _ContrastIntensity is the first field in this class typed AnimationCurve. Reading it
			// pushes the curve held by the field.
			pushValue(l,self._ContrastIntensity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__ContrastIntensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			AnimationCurve v;
			// From here on, several setters convert slot 2 into AnimationCurve instead of
			// Gradient. A Gradient passed to one of them fails in checkType and skips the
			// assignment.
			checkType(l,2,out v);
			self._ContrastIntensity=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__EmiisionIntenity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// Pushes the field named _EmiisionIntenity under its exact spelling.
			pushValue(l,self._EmiisionIntenity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__EmiisionIntenity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			AnimationCurve v;
			// Slot 2 must be an AnimationCurve, as for _ContrastIntensity.
			checkType(l,2,out v);
			self._EmiisionIntenity=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__SpecularIntensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._SpecularIntensity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__SpecularIntensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			AnimationCurve v;
			// Converted to AnimationCurve before the store, like the other intensity setters.
			checkType(l,2,out v);
			self._SpecularIntensity=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_ShowStar(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// ShowStar holds an AnimationCurve, so the value pushed after true is a curve, not a
			// flag.
			pushValue(l,self.ShowStar);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_ShowStar(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			AnimationCurve v;
			// Slot 2 must therefore convert to AnimationCurve. A Lua boolean passed here makes
			// checkType throw, and ShowStar keeps its previous curve.
			checkType(l,2,out v);
			self.ShowStar=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__MoonBloomItensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._MoonBloomItensity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__MoonBloomItensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			AnimationCurve v;
			// Another AnimationCurve field, stored as a separate reference from
			// _SunBloomIntensity.
			checkType(l,2,out v);
			self._MoonBloomItensity=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__SunBloomIntensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._SunBloomIntensity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__SunBloomIntensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			AnimationCurve v;
			// Converted to AnimationCurve, then assigned.
			checkType(l,2,out v);
			self._SunBloomIntensity=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_time_24(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// time_24 is a float, so the second pushed value reaches Lua as a number.
			pushValue(l,self.time_24);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_time_24(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			float v;
			// A Lua number is converted to float. This method applies no range check, so negative
			// values or values above 24 reach time_24 unchanged.
			checkType(l,2,out v);
			self.time_24=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_SunXOffset(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// SunXOffset is an int field, pushed as a Lua number.
			pushValue(l,self.SunXOffset);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_SunXOffset(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			int v;
			// The conversion to int happens inside checkType. How a fractional Lua number like 1.5
			// is treated is decided there, not in this method.
			checkType(l,2,out v);
			self.SunXOffset=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_SunZRotate(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SunZRotate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_SunZRotate(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			int v;
			// Same int conversion as SunXOffset. SunZRotate is written on its own, without
			// touching SunXOffset.
			checkType(l,2,out v);
			self.SunZRotate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__SkyBox(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// _SkyBox holds a Material, so the value pushed after true is that Material object.
			pushValue(l,self._SkyBox);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__SkyBox(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			Material v;
			// Slot 2 must convert to Material. The field is replaced by that reference, with no
			// copy made in this method.
			checkType(l,2,out v);
			self._SkyBox=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_SunLight(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// SunLight is a GameObject field. The pushed value is the GameObject itself, not one
			// of its components.
			pushValue(l,self.SunLight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_SunLight(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			GameObject v;
			// Converts slot 2 to GameObject before the store, so a value of another type fails
			// before SunLight changes.
			checkType(l,2,out v);
			self.SunLight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_MoonLight(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.MoonLight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_MoonLight(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			GameObject v;
			// Same GameObject conversion as SunLight, stored in MoonLight.
			checkType(l,2,out v);
			self.MoonLight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_IsRainyDay(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// IsRainyDay is a bool, so Lua receives true followed by the field's boolean value.
			// That first true means success, not the field's value.
			pushValue(l,self.IsRainyDay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_IsRainyDay(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			bool v;
			// Converts slot 2 to bool. This method only stores it and triggers nothing else in
			// SkyBox.
			checkType(l,2,out v);
			self.IsRainyDay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__DampIntensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._DampIntensity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__DampIntensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			AnimationCurve v;
			// _DampIntensity is an AnimationCurve, like the other intensity fields.
			checkType(l,2,out v);
			self._DampIntensity=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__LightingScale(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._LightingScale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__LightingScale(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			float v;
			// _LightingScale is a float. No bounds are applied before the store.
			checkType(l,2,out v);
			self._LightingScale=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__LightingSpeed(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._LightingSpeed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__LightingSpeed(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			float v;
			// A float store with no range check, like _LightingScale.
			checkType(l,2,out v);
			self._LightingSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__LightingShakeTime(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._LightingShakeTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__LightingShakeTime(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			float v;
			// Converted to float and stored in _LightingShakeTime.
			checkType(l,2,out v);
			self._LightingShakeTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_rainLevel(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// rainLevel is an int field, pushed as a Lua number.
			pushValue(l,self.rainLevel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_rainLevel(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			int v;
			// Converted to int inside checkType and stored with no range check. A value outside
			// whatever range SkyBox expects is not rejected here.
			checkType(l,2,out v);
			self.rainLevel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_rainChangeDuration(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rainChangeDuration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_rainChangeDuration(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			float v;
			// A float store for rainChangeDuration. Zero and negative values are not filtered in
			// this method.
			checkType(l,2,out v);
			self.rainChangeDuration=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_rainIntensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// rainIntensity is a float array. pushValue gets the array reference held by the
			// field.
			pushValue(l,self.rainIntensity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_rainIntensity(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			float[] v;
			// Array fields use checkArray instead of checkType. slot 2 is converted to a float
			// array, and the field is replaced as a whole by the array checkArray produces.
			checkArray(l,2,out v);
			// The length of the new array is not compared here with rainSlider or ScenceDark.
			self.rainIntensity=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_rainSlider(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rainSlider);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_rainSlider(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			float[] v;
			// Same checkArray path as rainIntensity. rainSlider is replaced as a whole, not
			// element by element.
			checkArray(l,2,out v);
			self.rainSlider=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_ScenceDark(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ScenceDark);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_ScenceDark(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			float[] v;
			// The third float-array setter. It converts slot 2 with checkArray and assigns the
			// whole array to ScenceDark.
			checkArray(l,2,out v);
			self.ScenceDark=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__structionDark(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._structionDark);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__structionDark(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			float v;
			// _structionDark is a single float, unlike the ScenceDark array above, so it uses
			// checkType.
			checkType(l,2,out v);
			self._structionDark=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_RainCloudColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// RainCloudColor is a Gradient, pushed after the success flag.
			pushValue(l,self.RainCloudColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_RainCloudColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			Gradient v;
			// Converts slot 2 to Gradient, as for the sky colour setters.
			checkType(l,2,out v);
			self.RainCloudColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__CloudOfDarkNess(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._CloudOfDarkNess);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__CloudOfDarkNess(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			float v;
			// A float store for _CloudOfDarkNess, with no range check.
			checkType(l,2,out v);
			self._CloudOfDarkNess=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__cloudSpeed(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._cloudSpeed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__cloudSpeed(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			float v;
			// Converted to float and stored in _cloudSpeed. A negative value passes through
			// unchanged.
			checkType(l,2,out v);
			self._cloudSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_ShowExcellentCloud(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// ShowExcellentCloud is a bool field, pushed after the true flag.
			pushValue(l,self.ShowExcellentCloud);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_ShowExcellentCloud(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			bool v;
			// Converts slot 2 to bool before the store.
			checkType(l,2,out v);
			self.ShowExcellentCloud=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_FarmountColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// FarmountColor is a bool field, so Lua receives a boolean here, not a colour.
			pushValue(l,self.FarmountColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_FarmountColor(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			bool v;
			// Slot 2 must convert to bool. A Gradient or other object fails in checkType, and
			// FarmountColor keeps its value.
			checkType(l,2,out v);
			self.FarmountColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get__farmountMat(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			pushValue(l,true);
			// _farmountMat holds a Material, like _SkyBox, and is a separate reference from it.
			pushValue(l,self._farmountMat);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set__farmountMat(IntPtr l) {
		try {
			SkyBox self=(SkyBox)checkSelf(l);
			Material v;
			// Converts slot 2 to Material and replaces the reference in _farmountMat.
			checkType(l,2,out v);
			self._farmountMat=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[PreserveAttribute]
	static public void reg(IntPtr l) {
		// getTypeTable opens the table for the name "SkyBox". The addMember calls that follow fill
		// this table, so they must stay between it and createTypeMetatable.
		getTypeTable(l,"SkyBox");
		// Thunder is added as a function, through the overload that takes only the callback, with
		// no name string or setter.
		addMember(l,Thunder);
		// Each property entry pairs a string key with a getter and setter. Lua looks the member up
		// by this string, so it must match exactly, including spellings such as _ColudColor_1 or
		// _EmiisionIntenity. A getter or setter left out of this list is never reachable from Lua.
		addMember(l,"_SkyUpperColor",get__SkyUpperColor,set__SkyUpperColor,true);
		addMember(l,"_SkyMidColor",get__SkyMidColor,set__SkyMidColor,true);
		addMember(l,"_SkyUnderColor",get__SkyUnderColor,set__SkyUnderColor,true);
		addMember(l,"_ColudColor_1",get__ColudColor_1,set__ColudColor_1,true);
		addMember(l,"_ColudColor_2",get__ColudColor_2,set__ColudColor_2,true);
		addMember(l,"_SceneDayColor",get__SceneDayColor,set__SceneDayColor,true);
		addMember(l,"_RoleDayColor",get__RoleDayColor,set__RoleDayColor,true);
		// Entries are grouped by the type the setter expects. From here on, the intensity members
		// take AnimationCurve values.
		addMember(l,"_ContrastIntensity",get__ContrastIntensity,set__ContrastIntensity,true);
		addMember(l,"_EmiisionIntenity",get__EmiisionIntenity,set__EmiisionIntenity,true);
		addMember(l,"_SpecularIntensity",get__SpecularIntensity,set__SpecularIntensity,true);
		addMember(l,"ShowStar",get_ShowStar,set_ShowStar,true);
		addMember(l,"_MoonBloomItensity",get__MoonBloomItensity,set__MoonBloomItensity,true);
		addMember(l,"_SunBloomIntensity",get__SunBloomIntensity,set__SunBloomIntensity,true);
		// time_24, SunXOffset and SunZRotate take plain numbers, converted to float or int by
		// their setters.
		addMember(l,"time_24",get_time_24,set_time_24,true);
		addMember(l,"SunXOffset",get_SunXOffset,set_SunXOffset,true);
		addMember(l,"SunZRotate",get_SunZRotate,set_SunZRotate,true);
		// The two Material members, _SkyBox and _farmountMat, are registered separately, at this
		// entry and at the last one.
		addMember(l,"_SkyBox",get__SkyBox,set__SkyBox,true);
		addMember(l,"SunLight",get_SunLight,set_SunLight,true);
		addMember(l,"MoonLight",get_MoonLight,set_MoonLight,true);
		addMember(l,"IsRainyDay",get_IsRainyDay,set_IsRainyDay,true);
		addMember(l,"_DampIntensity",get__DampIntensity,set__DampIntensity,true);
		addMember(l,"_LightingScale",get__LightingScale,set__LightingScale,true);
		addMember(l,"_LightingSpeed",get__LightingSpeed,set__LightingSpeed,true);
		addMember(l,"_LightingShakeTime",get__LightingShakeTime,set__LightingShakeTime,true);
		addMember(l,"rainLevel",get_rainLevel,set_rainLevel,true);
		addMember(l,"rainChangeDuration",get_rainChangeDuration,set_rainChangeDuration,true);
		// These three members take float arrays, so their setters use checkArray. Each write
		// replaces the whole array.
		addMember(l,"rainIntensity",get_rainIntensity,set_rainIntensity,true);
		addMember(l,"rainSlider",get_rainSlider,set_rainSlider,true);
		addMember(l,"ScenceDark",get_ScenceDark,set_ScenceDark,true);
		addMember(l,"_structionDark",get__structionDark,set__structionDark,true);
		addMember(l,"RainCloudColor",get_RainCloudColor,set_RainCloudColor,true);
		addMember(l,"_CloudOfDarkNess",get__CloudOfDarkNess,set__CloudOfDarkNess,true);
		addMember(l,"_cloudSpeed",get__cloudSpeed,set__cloudSpeed,true);
		addMember(l,"ShowExcellentCloud",get_ShowExcellentCloud,set_ShowExcellentCloud,true);
		// FarmountColor is registered like the others, but its setter expects a bool.
		addMember(l,"FarmountColor",get_FarmountColor,set_FarmountColor,true);
		addMember(l,"_farmountMat",get__farmountMat,set__farmountMat,true);
		// createTypeMetatable runs after all members are added. It builds the metatable for
		// typeof(SkyBox) with UnityEngine.MonoBehaviour as the parent type, and passes null in the
		// slot before the type.
		createTypeMetatable(l,null, typeof(SkyBox),typeof(UnityEngine.MonoBehaviour));
	}
}
