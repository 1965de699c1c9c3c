/*
 * Binds the renderer's methods and properties for Lua through SLua wrappers. Each wrapper reads
 * the instance from stack slot 1, converts the remaining slots to C# values, makes one call, and
 * pushes true followed by any results. Struct arguments that the C# methods take by ref are copied
 * into locals first. The changed values therefore reach Lua only as extra return values after the
 * flag, not through the value Lua passed in. SetCameraMatrices_s is the one static entry and reads
 * its arguments from slot 1 onward. reg attaches nine methods and four properties, two of them
 * read-only, then creates the metatable with no parent type.
 */
using System;
using SLua;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_Universal_ScriptableRenderer : LuaObject {
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Dispose(IntPtr l) {
		try {
			// Dispose takes nothing beyond the instance and returns only the success flag.
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			self.Dispose();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ConfigureCameraTarget(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			UnityEngine.Rendering.RenderTargetIdentifier a1;
			// Slots 2 and 3 supply the two target identifiers in call order; a value that cannot
			// convert throws before ConfigureCameraTarget runs, so nothing is changed.
			checkValueType(l,2,out a1);
			UnityEngine.Rendering.RenderTargetIdentifier a2;
			checkValueType(l,3,out a2);
			self.ConfigureCameraTarget(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Setup(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			UnityEngine.Rendering.ScriptableRenderContext a1;
			checkValueType(l,2,out a1);
			UnityEngine.Rendering.Universal.RenderingData a2;
			// RenderingData is read into a local copy, and Setup receives that copy by ref.
			checkValueType(l,3,out a2);
			self.Setup(a1,ref a2);
			pushValue(l,true);
			// The possibly modified copy is pushed after the flag, so a Lua caller must take the
			// second return value to see what Setup changed.
			pushValue(l,a2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetupLights(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			UnityEngine.Rendering.ScriptableRenderContext a1;
			checkValueType(l,2,out a1);
			UnityEngine.Rendering.Universal.RenderingData a2;
			checkValueType(l,3,out a2);
			// Same ref pattern as Setup: the updated RenderingData is returned as the second
			// value.
			self.SetupLights(a1,ref a2);
			pushValue(l,true);
			pushValue(l,a2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetupCullingParameters(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			UnityEngine.Rendering.ScriptableCullingParameters a1;
			checkValueType(l,2,out a1);
			UnityEngine.Rendering.Universal.CameraData a2;
			checkValueType(l,3,out a2);
			// Both parameters are passed by ref, so both copies are pushed back: Lua receives
			// true, the culling parameters and the camera data, three values in that order.
			self.SetupCullingParameters(ref a1,ref a2);
			pushValue(l,true);
			pushValue(l,a1);
			pushValue(l,a2);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int FinishRendering(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			UnityEngine.Rendering.CommandBuffer a1;
			// CommandBuffer is a class, so it is read with checkType from slot 2.
			checkType(l,2,out a1);
			self.FinishRendering(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Execute(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			UnityEngine.Rendering.ScriptableRenderContext a1;
			checkValueType(l,2,out a1);
			UnityEngine.Rendering.Universal.RenderingData a2;
			checkValueType(l,3,out a2);
			// Execute also takes RenderingData by ref and hands the copy back as the second return
			// value.
			self.Execute(a1,ref a2);
			pushValue(l,true);
			pushValue(l,a2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int EnqueuePass(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			UnityEngine.Rendering.Universal.ScriptableRenderPass a1;
			// The pass is read from slot 2 as a ScriptableRenderPass; a wrong type throws before
			// EnqueuePass is called.
			checkType(l,2,out a1);
			self.EnqueuePass(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetCameraMatrices_s(IntPtr l) {
		try {
			// As a static method there is no instance, so the command buffer comes from slot 1 and
			// the camera data and the boolean come from slots 2 and 3.
			UnityEngine.Rendering.CommandBuffer a1;
			checkType(l,1,out a1);
			UnityEngine.Rendering.Universal.CameraData a2;
			checkValueType(l,2,out a2);
			System.Boolean a3;
			checkType(l,3,out a3);
			UnityEngine.Rendering.Universal.ScriptableRenderer.SetCameraMatrices(a1,ref a2,a3);
			pushValue(l,true);
			// Only the camera data is passed by ref, so it is the single value pushed after the
			// flag, for a count of 2.
			pushValue(l,a2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cameraColorTarget(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			pushValue(l,true);
			// This getter has no setter in reg, as with cameraDepthTarget, so Lua can read this
			// target but not assign it.
			pushValue(l,self.cameraColorTarget);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cameraDepthTarget(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cameraDepthTarget);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_supportedRenderingFeatures(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.supportedRenderingFeatures);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_supportedRenderingFeatures(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			UnityEngine.Rendering.Universal.ScriptableRenderer.RenderingFeatures v;
			// The features value is read with checkType rather than checkValueType and assigned
			// directly to the property.
			checkType(l,2,out v);
			self.supportedRenderingFeatures=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_unsupportedGraphicsDeviceTypes(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.unsupportedGraphicsDeviceTypes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_unsupportedGraphicsDeviceTypes(IntPtr l) {
		try {
			UnityEngine.Rendering.Universal.ScriptableRenderer self=(UnityEngine.Rendering.Universal.ScriptableRenderer)checkSelf(l);
			UnityEngine.Rendering.GraphicsDeviceType[] v;
			// checkArray converts the Lua value in slot 2 into a GraphicsDeviceType array, which
			// then replaces the property's value.
			checkArray(l,2,out v);
			self.unsupportedGraphicsDeviceTypes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Registered under the full namespaced name, as the other bindings in this set are.
		getTypeTable(l,"UnityEngine.Rendering.Universal.ScriptableRenderer");
		addMember(l,Dispose);
		addMember(l,ConfigureCameraTarget);
		addMember(l,Setup);
		addMember(l,SetupLights);
		addMember(l,SetupCullingParameters);
		addMember(l,FinishRendering);
		addMember(l,Execute);
		addMember(l,EnqueuePass);
		addMember(l,SetCameraMatrices_s);
		// A null setter leaves this property read-only from Lua.
		addMember(l,"cameraColorTarget",get_cameraColorTarget,null,true);
		addMember(l,"cameraDepthTarget",get_cameraDepthTarget,null,true);
		addMember(l,"supportedRenderingFeatures",get_supportedRenderingFeatures,set_supportedRenderingFeatures,true);
		addMember(l,"unsupportedGraphicsDeviceTypes",get_unsupportedGraphicsDeviceTypes,set_unsupportedGraphicsDeviceTypes,true);
		// No parent type is passed here, unlike the PLRURP2 binding, which names MonoBehaviour.
		createTypeMetatable(l,null, typeof(UnityEngine.Rendering.Universal.ScriptableRenderer));
	}
}
