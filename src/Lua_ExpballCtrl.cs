/*
 * Gives Lua read and write access to seven ExpballCtrl members: two GameObjects, two
 * AnimationCurves, two floats and a Vector4. Each getter pushes true and then the member's value,
 * and returns 2. Each setter takes the instance from stack index 1 and the new value from index 2,
 * assigns it, pushes true and returns 1. reg binds each getter and setter pair under the member's
 * own name and gives the type table MonoBehaviour as its parent, with no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_ExpballCtrl : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UnderWater(IntPtr l) {
		try {
			// checkSelf supplies the object at stack index 1, and the cast throws if it is some
			// other type. The catch below turns that into an error result, so no exception leaves
			// the callback.
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.UnderWater);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UnderWater(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			UnityEngine.GameObject v;
			// If checkType throws, the assignment below never runs and UnderWater keeps its old
			// value. The same holds for every setter in this file.
			checkType(l,2,out v);
			self.UnderWater=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get__liquidScaleCurve(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._liquidScaleCurve);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set__liquidScaleCurve(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			UnityEngine.AnimationCurve v;
			checkType(l,2,out v);
			self._liquidScaleCurve=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get__liquidPosCurve(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._liquidPosCurve);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set__liquidPosCurve(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			UnityEngine.AnimationCurve v;
			// This setter follows the same index-2 rule as set__liquidScaleCurve. Only the object
			// checkType returns is assigned.
			checkType(l,2,out v);
			self._liquidPosCurve=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_WaterFace(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.WaterFace);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_WaterFace(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.WaterFace=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Range(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Range);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Range(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			System.Single v;
			// Range is a float, so the Lua number is read as System.Single before it is assigned.
			checkType(l,2,out v);
			self.Range=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_HeighIntensity(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.HeighIntensity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_HeighIntensity(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.HeighIntensity=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ShapeRGB(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			pushValue(l,true);
			// Vector4 is a struct, so pushValue receives a copy. Edits made to it on the Lua side
			// reach ShapeRGB only when they are passed back through set_ShapeRGB.
			pushValue(l,self.ShapeRGB);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ShapeRGB(IntPtr l) {
		try {
			ExpballCtrl self=(ExpballCtrl)checkSelf(l);
			UnityEngine.Vector4 v;
			checkType(l,2,out v);
			// Assigning a Vector4 replaces all four components at once. No single component can be
			// set through this binding.
			self.ShapeRGB=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable comes first, then the addMember calls, and createTypeMetatable comes last.
		// Every reg in these files keeps that order.
		getTypeTable(l,"ExpballCtrl");
		// The string is the name Lua code uses. For example, obj.Range = 3 runs set_Range with obj
		// at index 1 and 3 at index 2. The trailing true matches the checkSelf read in each
		// accessor.
		addMember(l,"UnderWater",get_UnderWater,set_UnderWater,true);
		addMember(l,"_liquidScaleCurve",get__liquidScaleCurve,set__liquidScaleCurve,true);
		addMember(l,"_liquidPosCurve",get__liquidPosCurve,set__liquidPosCurve,true);
		addMember(l,"WaterFace",get_WaterFace,set_WaterFace,true);
		addMember(l,"Range",get_Range,set_Range,true);
		addMember(l,"HeighIntensity",get_HeighIntensity,set_HeighIntensity,true);
		addMember(l,"ShapeRGB",get_ShapeRGB,set_ShapeRGB,true);
		// null means no constructor is registered, unlike the EventDelegate binding. MonoBehaviour
		// is named as the parent type.
		createTypeMetatable(l,null, typeof(ExpballCtrl),typeof(UnityEngine.MonoBehaviour));
	}
}
