/*
 * Wraps CLoadSlider for Lua: a parameterless constructor, a static Instance accessor, and methods
 * that build, update and close a loading-progress UI. Most wrappers take self at index 1 and their
 * arguments after it, then push a leading true before any result. UpdateProgress alone picks
 * between two C# overloads by counting arguments. No parent type is passed when the metatable is
 * created.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CLoadSlider : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CLoadSlider o;
			o=new CLoadSlider();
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
	static public int Instance_s(IntPtr l) {
		try {
			var ret=CLoadSlider.Instance();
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
	static public int Exists(IntPtr l) {
		try {
			CLoadSlider self=(CLoadSlider)checkSelf(l);
			var ret=self.Exists();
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
	static public int CreateLoadSliderUI(IntPtr l) {
		try {
			CLoadSlider self=(CLoadSlider)checkSelf(l);
			// CreateLoadSliderUI returns a value, so this wrapper pushes it after true and reports
			// two results, while CloseLoadSliderUI reports one.
			var ret=self.CreateLoadSliderUI();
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
	static public int CloseLoadSliderUI(IntPtr l) {
		try {
			CLoadSlider self=(CLoadSlider)checkSelf(l);
			self.CloseLoadSliderUI();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdateProgress(IntPtr l) {
		try {
			// lua_gettop counts every value on the stack, self included.
			// slider:UpdateProgress(0.5) gives argc 2, and slider:UpdateProgress(a, b, c) gives
			// argc 4.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==4){
				CLoadSlider self=(CLoadSlider)checkSelf(l);
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				self.UpdateProgress(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(argc==2){
				CLoadSlider self=(CLoadSlider)checkSelf(l);
				System.Single a1;
				checkType(l,2,out a1);
				self.UpdateProgress(a1);
				pushValue(l,true);
				return 1;
			}
			// Any other count, such as 3 from two arguments, raises no exception. It returns two
			// values: false and a message naming the method.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function UpdateProgress to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdateProgressReal(IntPtr l) {
		try {
			CLoadSlider self=(CLoadSlider)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.UpdateProgressReal(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetTextureBg(IntPtr l) {
		try {
			CLoadSlider self=(CLoadSlider)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			// SetTextureBg reads a string at index 2 and then an Int32 at index 3, in that order.
			checkType(l,3,out a2);
			self.SetTextureBg(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetTextTips(IntPtr l) {
		try {
			CLoadSlider self=(CLoadSlider)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SetTextTips(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetProgressComp(IntPtr l) {
		try {
			CLoadSlider self=(CLoadSlider)checkSelf(l);
			var ret=self.GetProgressComp();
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
		getTypeTable(l,"CLoadSlider");
		addMember(l,Instance_s);
		addMember(l,Exists);
		addMember(l,CreateLoadSliderUI);
		addMember(l,CloseLoadSliderUI);
		addMember(l,UpdateProgress);
		addMember(l,UpdateProgressReal);
		addMember(l,SetTextureBg);
		addMember(l,SetTextTips);
		addMember(l,GetProgressComp);
		// A real constructor is passed here, so Lua can create a CLoadSlider directly as well as
		// fetch the object returned by Instance_s.
		createTypeMetatable(l,constructor, typeof(CLoadSlider));
	}
}
