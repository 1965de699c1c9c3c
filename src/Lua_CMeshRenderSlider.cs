/*
 * Binds CMeshRenderSlider for Lua. It exposes only properties, one static read-only constant plus
 * read and write instance members, and has no method wrappers. Each getter pushes a true flag and
 * the value. Each setter reads the new value from stack index 2, after checkSelf has resolved
 * index 1 to the component. reg lists the members and links the metatable to CHeadRect, which
 * shares the constant name and several mesh members with the animation binding.
 */
using System;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Preserve keeps the class from being stripped, since only the Lua registration refers to it.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CMeshRenderSlider : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_PIXELS_RATE_TO_UNITY(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMeshRenderSlider.PIXELS_RATE_TO_UNITY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshRenderer(IntPtr l) {
		try {
			// The cast throws if index 1 holds some other object, and the catch turns that throw
			// into a Lua error through error.
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshRenderer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshRenderer(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			UnityEngine.MeshRenderer v;
			checkType(l,2,out v);
			// The field is replaced only after checkType has succeeded, so a bad argument leaves
			// the old renderer in place.
			self.meshRenderer=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshFilter(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshFilter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshFilter(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			UnityEngine.MeshFilter v;
			checkType(l,2,out v);
			self.meshFilter=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshSizeX(IntPtr l) {
		try {
			// Getters return 2 results, the true flag followed by the value; Lua code reading the
			// property uses the second result.
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshSizeX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshSizeX(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			// meshSizeX and meshSizeZ are read as Single, so Lua numbers are converted to float
			// here; meshSegment below is read as Int32.
			System.Single v;
			checkType(l,2,out v);
			self.meshSizeX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshSizeZ(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshSizeZ);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshSizeZ(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.meshSizeZ=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshSegment(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshSegment);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshSegment(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.meshSegment=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshEulerAngles(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshEulerAngles);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshEulerAngles(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.meshEulerAngles=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_width(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.width);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_width(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			// width and height are read as Int32, whereas value below is read as Single.
			System.Int32 v;
			checkType(l,2,out v);
			self.width=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_height(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.height);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_height(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.height=v;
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
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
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
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// After the assignment the setter returns 1, since it pushes only the success flag.
			self.value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_renderQueue(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.renderQueue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_renderQueue(IntPtr l) {
		try {
			CMeshRenderSlider self=(CMeshRenderSlider)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.renderQueue=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CMeshRenderSlider");
		addMember(l,"PIXELS_RATE_TO_UNITY",get_PIXELS_RATE_TO_UNITY,null,false);
		addMember(l,"meshRenderer",get_meshRenderer,set_meshRenderer,true);
		addMember(l,"meshFilter",get_meshFilter,set_meshFilter,true);
		addMember(l,"meshSizeX",get_meshSizeX,set_meshSizeX,true);
		addMember(l,"meshSizeZ",get_meshSizeZ,set_meshSizeZ,true);
		addMember(l,"meshSegment",get_meshSegment,set_meshSegment,true);
		addMember(l,"meshEulerAngles",get_meshEulerAngles,set_meshEulerAngles,true);
		addMember(l,"width",get_width,set_width,true);
		addMember(l,"height",get_height,set_height,true);
		addMember(l,"value",get_value,set_value,true);
		addMember(l,"renderQueue",get_renderQueue,set_renderQueue,true);
		// createTypeMetatable finishes the type, and CHeadRect as the base gives Lua access to
		// that type's bound members through a slider instance.
		createTypeMetatable(l,null, typeof(CMeshRenderSlider),typeof(CHeadRect));
	}
}
