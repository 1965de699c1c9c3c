/*
 * Exposes UITweener to Lua: five methods, Sample, PlayForward, SetStartToCurrentValue,
 * SetEndToCurrentValue and ResetToBeginning, plus the method enum and the duration float as
 * read/write properties. reg adds the methods by delegate and the properties by name, under
 * UnityEngine.MonoBehaviour as parent. Method wrappers forward their arguments and return only the
 * true flag, so Lua never receives a result from these calls.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UITweener : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Sample(IntPtr l) {
		try {
			// Lua calls tween:Sample(f, b): slot 1 is the tweener, slot 2 the float and slot 3 the
			// bool, passed on in that order.
			UITweener self=(UITweener)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.Sample(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PlayForward(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			// No arguments are read besides the tweener in slot 1.
			self.PlayForward();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetStartToCurrentValue(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			self.SetStartToCurrentValue();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetEndToCurrentValue(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			self.SetEndToCurrentValue();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ResetToBeginning(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			self.ResetToBeginning();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_method(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			pushValue(l,true);
			// The Method enum is passed as its integer value and read back with checkEnum in
			// set_method.
			pushEnum(l,(int)self.method);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_method(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			UITweener.Method v;
			checkEnum(l,2,out v);
			self.method=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_duration(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.duration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_duration(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// duration is stored as Lua sent it; zero or negative values are not rejected by this
			// wrapper.
			self.duration=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITweener");
		// Each addMember(l, fn) takes its Lua name from the C# method name, so these keep their
		// exact casing.
		addMember(l,Sample);
		addMember(l,PlayForward);
		addMember(l,SetStartToCurrentValue);
		addMember(l,SetEndToCurrentValue);
		addMember(l,ResetToBeginning);
		addMember(l,"method",get_method,set_method,true);
		addMember(l,"duration",get_duration,set_duration,true);
		createTypeMetatable(l,null, typeof(UITweener),typeof(UnityEngine.MonoBehaviour));
	}
}
