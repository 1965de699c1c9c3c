/*
 * Exposes the four public members of CMeshRenderSliderProcess to Lua: two slider references, a
 * strength value and a value. Each getter pushes a true flag and the member. Each setter takes the
 * new value from stack index 2 and returns only the flag. reg registers all four as instance
 * properties and links the metatable to MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CMeshRenderSliderProcess : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_headBlood(IntPtr l) {
		try {
			CMeshRenderSliderProcess self=(CMeshRenderSliderProcess)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.headBlood);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_headBlood(IntPtr l) {
		try {
			CMeshRenderSliderProcess self=(CMeshRenderSliderProcess)checkSelf(l);
			// Setting headBlood requires a CMeshRenderSlider at index 2. Any other value makes
			// checkType throw, and the field keeps its old reference.
			CMeshRenderSlider v;
			checkType(l,2,out v);
			self.headBlood=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_backBlood(IntPtr l) {
		try {
			CMeshRenderSliderProcess self=(CMeshRenderSliderProcess)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.backBlood);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_backBlood(IntPtr l) {
		try {
			CMeshRenderSliderProcess self=(CMeshRenderSliderProcess)checkSelf(l);
			CMeshRenderSlider v;
			checkType(l,2,out v);
			self.backBlood=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_strength(IntPtr l) {
		try {
			CMeshRenderSliderProcess self=(CMeshRenderSliderProcess)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.strength);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_strength(IntPtr l) {
		try {
			CMeshRenderSliderProcess self=(CMeshRenderSliderProcess)checkSelf(l);
			// strength and value are both read as Single, so a Lua integer such as 1 arrives as
			// 1.0f.
			System.Single v;
			checkType(l,2,out v);
			self.strength=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_value(IntPtr l) {
		try {
			CMeshRenderSliderProcess self=(CMeshRenderSliderProcess)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_value(IntPtr l) {
		try {
			CMeshRenderSliderProcess self=(CMeshRenderSliderProcess)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CMeshRenderSliderProcess");
		addMember(l,"headBlood",get_headBlood,set_headBlood,true);
		addMember(l,"backBlood",get_backBlood,set_backBlood,true);
		addMember(l,"strength",get_strength,set_strength,true);
		addMember(l,"value",get_value,set_value,true);
		createTypeMetatable(l,null, typeof(CMeshRenderSliderProcess),typeof(UnityEngine.MonoBehaviour));
	}
}
