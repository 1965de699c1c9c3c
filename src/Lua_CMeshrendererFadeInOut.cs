/*
 * Exposes the three fade methods of CMeshrendererFadeInOut to Lua. Each wrapper reads its typed
 * arguments in stack order, calls the component and returns only a success flag. reg adds them
 * under their own names, with MonoBehaviour as the base.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CMeshrendererFadeInOut : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Fade(IntPtr l) {
		try {
			CMeshrendererFadeInOut self=(CMeshrendererFadeInOut)checkSelf(l);
			UnityEngine.Color a1;
			checkType(l,2,out a1);
			UnityEngine.Color a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			self.Fade(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FadeIn(IntPtr l) {
		try {
			CMeshrendererFadeInOut self=(CMeshrendererFadeInOut)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.FadeIn(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FadeOut(IntPtr l) {
		try {
			CMeshrendererFadeInOut self=(CMeshrendererFadeInOut)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.FadeOut(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CMeshrendererFadeInOut");
		addMember(l,Fade);
		addMember(l,FadeIn);
		addMember(l,FadeOut);
		createTypeMetatable(l,null, typeof(CMeshrendererFadeInOut),typeof(UnityEngine.MonoBehaviour));
	}
}
