/*
 * Gives Lua a CUniversalRP constructor, a static Modify with three overloads, and read-only access
 * to a set of static render settings. These cover depth and opaque textures, MSAA, render scale,
 * main and additional lights, shadows, colour grading, batching and log levels. Each getter reads
 * the static member on CUniversalRP at the moment of the call and takes no object off the Lua
 * stack, so every read sees the current value. No setting has a setter here, so the constructor
 * and Modify are the only calls besides the reads. Each wrapper pushes true as a success flag
 * ahead of any result, returns the number of values pushed, and reports exceptions through error.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CUniversalRP : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CUniversalRP o;
			// A new CUniversalRP is built on each call; since every getter below reads static
			// members, the values Lua reads do not depend on which instance it holds.
			o=new CUniversalRP();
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
	static public int Modify_s(IntPtr l) {
		try {
			// The overload is chosen from what is on the Lua stack, because Lua values carry no C#
			// types. For example Modify("k", 3) has argc 2 and takes the string-and-object form,
			// and Modify({k=3}) has argc 1 and is tested against LuaTable first.
			int argc = LuaDLL.lua_gettop(l);
			// Any two arguments take the string-and-object form with no type check first; a first
			// argument that checkType cannot read as a string throws, and the catch turns that
			// into a Lua error without trying another overload.
			if(argc==2){
				System.String a1;
				checkType(l,1,out a1);
				System.Object a2;
				checkType(l,2,out a2);
				CUniversalRP.Modify(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,1,typeof(SLua.LuaTable))){
				SLua.LuaTable a1;
				checkType(l,1,out a1);
				CUniversalRP.Modify(a1);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,1,typeof(System.Collections.Generic.Dictionary<System.String,System.Object>))){
				System.Collections.Generic.Dictionary<System.String,System.Object> a1;
				checkType(l,1,out a1);
				CUniversalRP.Modify(a1);
				pushValue(l,true);
				return 1;
			}
			// An argument list that matches no branch, such as none at all, ends here: failure is
			// reported by pushing false and a message and returning 2, not by throwing.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Modify to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_RequireDepthTexture(IntPtr l) {
		try {
			// Static getters never call checkSelf, so nothing has to be on the stack for them to
			// work.
			pushValue(l,true);
			pushValue(l,CUniversalRP.RequireDepthTexture);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_RequireOpaqueTexture(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.RequireOpaqueTexture);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_OpaqueDownsampling(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.OpaqueDownsampling);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SupportsTerrainHoles(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.SupportsTerrainHoles);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SupportsHDR(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.SupportsHDR);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MSAA(IntPtr l) {
		try {
			pushValue(l,true);
			// The value is pushed in whatever type CUniversalRP.MSAA has, and pushValue's overload
			// for that type decides the Lua value.
			pushValue(l,CUniversalRP.MSAA);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_RenderScale(IntPtr l) {
		try {
			pushValue(l,true);
			// RenderScale is passed through as stored, with no rounding or range check in this
			// wrapper.
			pushValue(l,CUniversalRP.RenderScale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MainLightRenderingMode(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.MainLightRenderingMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MainLightShadowsSupported(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.MainLightShadowsSupported);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MainLightShadowmapResolution(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.MainLightShadowmapResolution);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_AdditionalLightsRenderingMode(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.AdditionalLightsRenderingMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_AdditionalLightsPerObjectLimit(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.AdditionalLightsPerObjectLimit);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_AdditionalLightShadowsSupported(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.AdditionalLightShadowsSupported);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_AdditionalLightsShadowmapResolution(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.AdditionalLightsShadowmapResolution);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ShadowDistance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.ShadowDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ShadowCascades(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.ShadowCascades);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Cascade2Split(IntPtr l) {
		try {
			pushValue(l,true);
			// Cascade2Split and Cascade4Split are separate members, each read and pushed on its
			// own; no value is combined or derived here.
			pushValue(l,CUniversalRP.Cascade2Split);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Cascade4Split(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.Cascade4Split);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ShadowDepthBias(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.ShadowDepthBias);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ShadowNormalBias(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.ShadowNormalBias);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SoftShadowsSupported(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.SoftShadowsSupported);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ColorGradingMode(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.ColorGradingMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ColorGradingLutSize(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.ColorGradingLutSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UseSRPBatcher(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.UseSRPBatcher);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SupportsDynamicBatching(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.SupportsDynamicBatching);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MixedLightingSupported(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.MixedLightingSupported);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_DebugLevel(IntPtr l) {
		try {
			pushValue(l,true);
			// DebugLevel and ShaderVariantLogLevel follow the same read-only pattern as the render
			// settings; nothing here changes them.
			pushValue(l,CUniversalRP.DebugLevel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ShaderVariantLogLevel(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CUniversalRP.ShaderVariantLogLevel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CUniversalRP");
		addMember(l,Modify_s);
		// The false flag registers each member as static, which matches getters that read
		// CUniversalRP's statics; the null setter makes each one read-only from Lua.
		addMember(l,"RequireDepthTexture",get_RequireDepthTexture,null,false);
		addMember(l,"RequireOpaqueTexture",get_RequireOpaqueTexture,null,false);
		addMember(l,"OpaqueDownsampling",get_OpaqueDownsampling,null,false);
		addMember(l,"SupportsTerrainHoles",get_SupportsTerrainHoles,null,false);
		addMember(l,"SupportsHDR",get_SupportsHDR,null,false);
		addMember(l,"MSAA",get_MSAA,null,false);
		addMember(l,"RenderScale",get_RenderScale,null,false);
		addMember(l,"MainLightRenderingMode",get_MainLightRenderingMode,null,false);
		addMember(l,"MainLightShadowsSupported",get_MainLightShadowsSupported,null,false);
		addMember(l,"MainLightShadowmapResolution",get_MainLightShadowmapResolution,null,false);
		addMember(l,"AdditionalLightsRenderingMode",get_AdditionalLightsRenderingMode,null,false);
		addMember(l,"AdditionalLightsPerObjectLimit",get_AdditionalLightsPerObjectLimit,null,false);
		addMember(l,"AdditionalLightShadowsSupported",get_AdditionalLightShadowsSupported,null,false);
		addMember(l,"AdditionalLightsShadowmapResolution",get_AdditionalLightsShadowmapResolution,null,false);
		addMember(l,"ShadowDistance",get_ShadowDistance,null,false);
		addMember(l,"ShadowCascades",get_ShadowCascades,null,false);
		addMember(l,"Cascade2Split",get_Cascade2Split,null,false);
		addMember(l,"Cascade4Split",get_Cascade4Split,null,false);
		addMember(l,"ShadowDepthBias",get_ShadowDepthBias,null,false);
		addMember(l,"ShadowNormalBias",get_ShadowNormalBias,null,false);
		addMember(l,"SoftShadowsSupported",get_SoftShadowsSupported,null,false);
		addMember(l,"ColorGradingMode",get_ColorGradingMode,null,false);
		addMember(l,"ColorGradingLutSize",get_ColorGradingLutSize,null,false);
		addMember(l,"UseSRPBatcher",get_UseSRPBatcher,null,false);
		addMember(l,"SupportsDynamicBatching",get_SupportsDynamicBatching,null,false);
		addMember(l,"MixedLightingSupported",get_MixedLightingSupported,null,false);
		addMember(l,"DebugLevel",get_DebugLevel,null,false);
		addMember(l,"ShaderVariantLogLevel",get_ShaderVariantLogLevel,null,false);
		// Unlike the component bindings, this passes a constructor and no base type, so Lua can
		// call CUniversalRP to create an instance.
		createTypeMetatable(l,constructor, typeof(CUniversalRP));
	}
}
