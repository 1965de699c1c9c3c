/*
 * Exposes ParticleClip's DoClip and DoClipNew to Lua as instance methods. Both take the component
 * from slot 1 and a Transform from slot 2, call through, and return only the success flag.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_ParticleClip : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DoClip(IntPtr l) {
		try {
			ParticleClip self=(ParticleClip)checkSelf(l);
			UnityEngine.Transform a1;
			checkType(l,2,out a1);
			self.DoClip(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DoClipNew(IntPtr l) {
		try {
			ParticleClip self=(ParticleClip)checkSelf(l);
			UnityEngine.Transform a1;
			checkType(l,2,out a1);
			self.DoClipNew(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ParticleClip");
		addMember(l,DoClip);
		addMember(l,DoClipNew);
		// The metatable is built last, after both wrappers are already in the type table, and
		// MonoBehaviour is given as the parent type.
		createTypeMetatable(l,null, typeof(ParticleClip),typeof(UnityEngine.MonoBehaviour));
	}
}
