/*
 * Binds the CFollowBlood component into Lua through SLua: five instance methods, one with two
 * overloads told apart by argument count, plus getter/setter pairs for twenty-one public fields.
 * The fields range from Int32 settings, cameras, a GameObject and a Transform to lists of curve
 * records and Vector2 values. Others are nested SerializableDictionary tables keyed first by
 * CFollowBlood.CurveTarget and then by Int32. Every wrapper reads self from stack slot 1 and
 * arguments from slot 2 onward, pushes true followed by any result, and returns the number of
 * values pushed. Exceptions are caught and handed to error, and reg must run before Lua can reach
 * any member.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CFollowBlood : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadFont(IntPtr l) {
		try {
			// LoadFont reads one string from slot 2 and returns nothing, so the Lua caller gets
			// only the success flag back.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.LoadFont(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitCurve(IntPtr l) {
		try {
			// The overload is chosen by stack size alone, self included. A count of 7 means six
			// AnimationCurve values in slots 2 to 7. A count of 6 means two Int32 values in slots
			// 2 and 3, followed by three AnimationCurve values in slots 4 to 6. Types are never
			// consulted when choosing, so a call with five curves after self lands in the integer
			// branch and fails converting slot 2.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==7){
				CFollowBlood self=(CFollowBlood)checkSelf(l);
				UnityEngine.AnimationCurve a1;
				checkType(l,2,out a1);
				UnityEngine.AnimationCurve a2;
				checkType(l,3,out a2);
				UnityEngine.AnimationCurve a3;
				checkType(l,4,out a3);
				UnityEngine.AnimationCurve a4;
				checkType(l,5,out a4);
				UnityEngine.AnimationCurve a5;
				checkType(l,6,out a5);
				UnityEngine.AnimationCurve a6;
				checkType(l,7,out a6);
				self.InitCurve(a1,a2,a3,a4,a5,a6);
				pushValue(l,true);
				return 1;
			}
			else if(argc==6){
				CFollowBlood self=(CFollowBlood)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				UnityEngine.AnimationCurve a3;
				checkType(l,4,out a3);
				UnityEngine.AnimationCurve a4;
				checkType(l,5,out a4);
				UnityEngine.AnimationCurve a5;
				checkType(l,6,out a5);
				self.InitCurve(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			// Any other stack size, for example 5 when one of the three trailing curves is left
			// out, arrives here; false and a message are pushed as the two results instead of
			// raising an exception.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function InitCurve to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Add(IntPtr l) {
		try {
			// Add reads a CFollowBlood.AddParam from slot 2, two Camera values from slots 3 and 4,
			// and a boolean from slot 5, so a full Lua call fills five slots counting self.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			CFollowBlood.AddParam a1;
			checkType(l,2,out a1);
			UnityEngine.Camera a2;
			checkType(l,3,out a2);
			UnityEngine.Camera a3;
			checkType(l,4,out a3);
			System.Boolean a4;
			checkType(l,5,out a4);
			self.Add(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddHJ(IntPtr l) {
		try {
			// AddHJ takes the same AddParam and two cameras as Add but no boolean, so it stops at
			// slot 4.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			CFollowBlood.AddParam a1;
			checkType(l,2,out a1);
			UnityEngine.Camera a2;
			checkType(l,3,out a2);
			UnityEngine.Camera a3;
			checkType(l,4,out a3);
			self.AddHJ(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearList(IntPtr l) {
		try {
			// Only self is read; since the stack size is never checked, extra arguments passed
			// from Lua are ignored rather than rejected.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			self.ClearList();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxCount(IntPtr l) {
		try {
			// Each field getter in this file has this shape: self from slot 1, then true and the
			// current field value are pushed, for 2 results; reading never alters the component.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maxCount(IntPtr l) {
		try {
			// Each setter takes the new value from slot 2, slot 1 being the instance, then assigns
			// it unchanged and pushes only true. maxCount accepts any Int32; no bound is applied
			// here.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_gameCamera(IntPtr l) {
		try {
			// gameCamera and uiCamera are both UnityEngine.Camera fields and use identical
			// accessor code apart from the field name.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.gameCamera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_gameCamera(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			UnityEngine.Camera v;
			checkType(l,2,out v);
			self.gameCamera=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_uiCamera(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.uiCamera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_uiCamera(IntPtr l) {
		try {
			// This setter mirrors set_gameCamera; the two camera fields are separate, and setting
			// one leaves the other as it was.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			UnityEngine.Camera v;
			checkType(l,2,out v);
			self.uiCamera=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mFollowClone(IntPtr l) {
		try {
			// mFollowClone holds a UnityEngine.GameObject; its setter below assigns whatever
			// GameObject slot 2 converts to.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mFollowClone);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mFollowClone(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.mFollowClone=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_followContainer(IntPtr l) {
		try {
			// followContainer is a UnityEngine.Transform, read and written through the same
			// pattern.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.followContainer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_followContainer(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			self.followContainer=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveOffsetList(IntPtr l) {
		try {
			// From Lua, reading blood.curveOffsetList calls this getter and assigning to it calls
			// set_curveOffsetList, because reg registers both under the field's name.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveOffsetList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveOffsetList(IntPtr l) {
		try {
			// curveOffsetList, curveAlphaList and curveScaleList each take a
			// List<CFollowBlood.Curve> from slot 2; the field is replaced by the converted list as
			// a whole, not merged with its old contents.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			System.Collections.Generic.List<CFollowBlood.Curve> v;
			checkType(l,2,out v);
			self.curveOffsetList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveAlphaList(IntPtr l) {
		try {
			// curveAlphaList and curveScaleList are read the same way as curveOffsetList.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveAlphaList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveAlphaList(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			System.Collections.Generic.List<CFollowBlood.Curve> v;
			checkType(l,2,out v);
			self.curveAlphaList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveScaleList(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveScaleList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveScaleList(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			System.Collections.Generic.List<CFollowBlood.Curve> v;
			checkType(l,2,out v);
			self.curveScaleList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveOffsetTypes(IntPtr l) {
		try {
			// The whole two-level dictionary is pushed as one value; no key is taken from the
			// stack.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveOffsetTypes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveOffsetTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			// curveOffsetTypes, curveAlphaTypes and curveScaleTypes share one nested type. The
			// outer SerializableDictionary is keyed by CFollowBlood.CurveTarget, and its values
			// are inner dictionaries from Int32 to AnimationCurve. The complete structure must
			// convert from slot 2 in a single checkType call, and it replaces the field wholesale.
			SerializableDictionary<CFollowBlood.CurveTarget,SerializableDictionary<System.Int32,UnityEngine.AnimationCurve>> v;
			checkType(l,2,out v);
			self.curveOffsetTypes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveAlphaTypes(IntPtr l) {
		try {
			// No key argument is read by this getter; the full curveAlphaTypes dictionary is the
			// second result.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveAlphaTypes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveAlphaTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			SerializableDictionary<CFollowBlood.CurveTarget,SerializableDictionary<System.Int32,UnityEngine.AnimationCurve>> v;
			checkType(l,2,out v);
			self.curveAlphaTypes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveScaleTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveScaleTypes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveScaleTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			SerializableDictionary<CFollowBlood.CurveTarget,SerializableDictionary<System.Int32,UnityEngine.AnimationCurve>> v;
			checkType(l,2,out v);
			self.curveScaleTypes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveOffsetEndList(IntPtr l) {
		try {
			// Like the other getters, this one ignores any arguments after self.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveOffsetEndList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveOffsetEndList(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			// curveOffsetEndList, curveAlphaEndList and curveScaleEndList hold
			// CFollowBlood.CurveEnd records rather than CFollowBlood.Curve; otherwise they are
			// handled exactly like the plain curve lists.
			System.Collections.Generic.List<CFollowBlood.CurveEnd> v;
			checkType(l,2,out v);
			self.curveOffsetEndList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveAlphaEndList(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveAlphaEndList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveAlphaEndList(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			System.Collections.Generic.List<CFollowBlood.CurveEnd> v;
			checkType(l,2,out v);
			self.curveAlphaEndList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveScaleEndList(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveScaleEndList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveScaleEndList(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			System.Collections.Generic.List<CFollowBlood.CurveEnd> v;
			checkType(l,2,out v);
			self.curveScaleEndList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveOffsetEndTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveOffsetEndTypes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveOffsetEndTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			// The End dictionaries mirror the Types ones, with CurveTarget outer keys and Int32
			// inner keys, but their inner values are CFollowBlood.CurveEnd instead of
			// AnimationCurve.
			SerializableDictionary<CFollowBlood.CurveTarget,SerializableDictionary<System.Int32,CFollowBlood.CurveEnd>> v;
			checkType(l,2,out v);
			self.curveOffsetEndTypes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveAlphaEndTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveAlphaEndTypes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveAlphaEndTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			SerializableDictionary<CFollowBlood.CurveTarget,SerializableDictionary<System.Int32,CFollowBlood.CurveEnd>> v;
			checkType(l,2,out v);
			self.curveAlphaEndTypes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curveScaleEndTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveScaleEndTypes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curveScaleEndTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			SerializableDictionary<CFollowBlood.CurveTarget,SerializableDictionary<System.Int32,CFollowBlood.CurveEnd>> v;
			checkType(l,2,out v);
			self.curveScaleEndTypes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pauseList(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pauseList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pauseList(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			// pauseList and pauseListSelf are both List<UnityEngine.Vector2>; each setter swaps in
			// the list converted from slot 2.
			System.Collections.Generic.List<UnityEngine.Vector2> v;
			checkType(l,2,out v);
			self.pauseList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pauseListSelf(IntPtr l) {
		try {
			// Returns pauseListSelf, the second of the two Vector2 lists, after the success flag.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pauseListSelf);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pauseListSelf(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Vector2> v;
			checkType(l,2,out v);
			self.pauseListSelf=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pauseTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pauseTypes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pauseTypes(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			// pauseTypes nests one level deeper in its value type: CurveTarget maps to a
			// dictionary from Int32 to a List<UnityEngine.Vector2>, the same element type as
			// pauseList.
			SerializableDictionary<CFollowBlood.CurveTarget,SerializableDictionary<System.Int32,System.Collections.Generic.List<UnityEngine.Vector2>>> v;
			checkType(l,2,out v);
			self.pauseTypes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_panelDepth(IntPtr l) {
		try {
			// panelDepth is returned as an Int32 after the success flag.
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.panelDepth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_panelDepth(IntPtr l) {
		try {
			CFollowBlood self=(CFollowBlood)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// panelDepth is stored as the Int32 given, with no clamping in this setter.
			self.panelDepth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable has to run first because every addMember after it adds to the table it
		// prepared; createTypeMetatable closes the sequence.
		getTypeTable(l,"CFollowBlood");
		// Methods are registered before fields; InitCurve is a single entry, and its overload
		// selection happens inside the wrapper rather than at registration.
		addMember(l,LoadFont);
		addMember(l,InitCurve);
		addMember(l,Add);
		addMember(l,AddHJ);
		addMember(l,ClearList);
		// Each field is added by its C# name with its getter and setter. The trailing true
		// registers it as an instance member, so blood.panelDepth = 3 from Lua runs set_panelDepth
		// on that object.
		addMember(l,"maxCount",get_maxCount,set_maxCount,true);
		addMember(l,"gameCamera",get_gameCamera,set_gameCamera,true);
		addMember(l,"uiCamera",get_uiCamera,set_uiCamera,true);
		addMember(l,"mFollowClone",get_mFollowClone,set_mFollowClone,true);
		addMember(l,"followContainer",get_followContainer,set_followContainer,true);
		addMember(l,"curveOffsetList",get_curveOffsetList,set_curveOffsetList,true);
		addMember(l,"curveAlphaList",get_curveAlphaList,set_curveAlphaList,true);
		addMember(l,"curveScaleList",get_curveScaleList,set_curveScaleList,true);
		addMember(l,"curveOffsetTypes",get_curveOffsetTypes,set_curveOffsetTypes,true);
		addMember(l,"curveAlphaTypes",get_curveAlphaTypes,set_curveAlphaTypes,true);
		addMember(l,"curveScaleTypes",get_curveScaleTypes,set_curveScaleTypes,true);
		addMember(l,"curveOffsetEndList",get_curveOffsetEndList,set_curveOffsetEndList,true);
		addMember(l,"curveAlphaEndList",get_curveAlphaEndList,set_curveAlphaEndList,true);
		addMember(l,"curveScaleEndList",get_curveScaleEndList,set_curveScaleEndList,true);
		addMember(l,"curveOffsetEndTypes",get_curveOffsetEndTypes,set_curveOffsetEndTypes,true);
		addMember(l,"curveAlphaEndTypes",get_curveAlphaEndTypes,set_curveAlphaEndTypes,true);
		addMember(l,"curveScaleEndTypes",get_curveScaleEndTypes,set_curveScaleEndTypes,true);
		addMember(l,"pauseList",get_pauseList,set_pauseList,true);
		addMember(l,"pauseListSelf",get_pauseListSelf,set_pauseListSelf,true);
		addMember(l,"pauseTypes",get_pauseTypes,set_pauseTypes,true);
		addMember(l,"panelDepth",get_panelDepth,set_panelDepth,true);
		// null is passed where a constructor function would go, and MonoBehaviour is named as the
		// parent type for members inherited from it.
		createTypeMetatable(l,null, typeof(CFollowBlood),typeof(UnityEngine.MonoBehaviour));
	}
}
