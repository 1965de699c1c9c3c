/*
 * Exposes the static members of CMinimapMath to Lua scripts through SLua. The reg method builds a
 * Lua type table named CMinimapMath and fills it with three static call wrappers and a get/set
 * pair for each of eleven static float fields, then attaches the constructor. Each wrapper reads
 * its arguments from the Lua stack, calls into CMinimapMath, and pushes true as a success flag,
 * followed by any result. It returns the number of values pushed, and any exception is handed to
 * error. The three wrapped methods return nothing to Lua, so scripts see only the float fields
 * beside them.
 */
#pragma warning disable 612
using UnityEngine;
using System;
using SLua;

/// <summary>
/// Preserve keeps Unity's code stripping from removing this class, which is reached only through
/// the registration in reg and not through direct calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CMinimapMath : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a callback under AOT
	/// compilation such as IL2CPP. The constructor makes a new CMinimapMath and pushes the success
	/// flag and then the object, so it returns 2.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CMinimapMath o;
			o=new CMinimapMath();
			// The leading true is the success flag that SLua's calling side reads first. The
			// actual result comes after it, which is why the count is one more than the number of
			// results.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// A failure anywhere in the try block lands here instead of escaping into the native
			// Lua call. The value error returns is passed back as the result count.
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdateCurMapCoordinateValue_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			UITexture a2;
			checkType(l,2,out a2);
			// The call returns void, so only the success flag is pushed and the wrapper returns 1.
			CMinimapMath.UpdateCurMapCoordinateValue(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ConvertMapPos2Mini_s(IntPtr l) {
		try {
			float a1;
			checkType(l,1,out a1);
			float a2;
			checkType(l,2,out a2);
			float a3;
			checkType(l,3,out a3);
			float a4;
			checkType(l,4,out a4);
			float a5;
			checkType(l,5,out a5);
			float a6;
			checkType(l,6,out a6);
			float a7;
			checkType(l,7,out a7);
			float a8;
			checkType(l,8,out a8);
			// Lua gets nothing back from this call except the success flag. The values this
			// binding exposes next to it are the static ConvertMapPos2Mini_X, _Y and _Z fields,
			// read through their getters.
			CMinimapMath.ConvertMapPos2Mini(a1,a2,a3,a4,a5,a6,a7,a8);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ConvertMiniPos2Map_s(IntPtr l) {
		try {
			float a1;
			checkType(l,1,out a1);
			float a2;
			checkType(l,2,out a2);
			float a3;
			checkType(l,3,out a3);
			float a4;
			checkType(l,4,out a4);
			float a5;
			checkType(l,5,out a5);
			float a6;
			checkType(l,6,out a6);
			float a7;
			checkType(l,7,out a7);
			float a8;
			checkType(l,8,out a8);
			// The call is void like ConvertMapPos2Mini, so Lua sees only the flag. The matching
			// static fields reachable from Lua are ConvertMiniPos2Map_X and ConvertMiniPos2Map_Z.
			CMinimapMath.ConvertMiniPos2Map(a1,a2,a3,a4,a5,a6,a7,a8);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UpdateCurMapCoordinateValue_S_X(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMinimapMath.UpdateCurMapCoordinateValue_S_X);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UpdateCurMapCoordinateValue_S_X(IntPtr l) {
		try {
			float v;
			// A setter takes the new value from slot 2, because slot 1 holds the table being
			// assigned on. The value is then written straight to the static field, so it affects
			// every Lua and C# reader of that field.
			checkType(l,2,out v);
			CMinimapMath.UpdateCurMapCoordinateValue_S_X=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UpdateCurMapCoordinateValue_S_Y(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMinimapMath.UpdateCurMapCoordinateValue_S_Y);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UpdateCurMapCoordinateValue_S_Y(IntPtr l) {
		try {
			float v;
			checkType(l,2,out v);
			CMinimapMath.UpdateCurMapCoordinateValue_S_Y=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UpdateCurMapCoordinateValue_S_Z(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMinimapMath.UpdateCurMapCoordinateValue_S_Z);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UpdateCurMapCoordinateValue_S_Z(IntPtr l) {
		try {
			float v;
			checkType(l,2,out v);
			// After a setter succeeds, only the flag is pushed, so every setter returns 1.
			CMinimapMath.UpdateCurMapCoordinateValue_S_Z=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UpdateCurMapCoordinateValue_E_X(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMinimapMath.UpdateCurMapCoordinateValue_E_X);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UpdateCurMapCoordinateValue_E_X(IntPtr l) {
		try {
			float v;
			checkType(l,2,out v);
			CMinimapMath.UpdateCurMapCoordinateValue_E_X=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UpdateCurMapCoordinateValue_E_Y(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMinimapMath.UpdateCurMapCoordinateValue_E_Y);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UpdateCurMapCoordinateValue_E_Y(IntPtr l) {
		try {
			float v;
			checkType(l,2,out v);
			CMinimapMath.UpdateCurMapCoordinateValue_E_Y=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UpdateCurMapCoordinateValue_E_Z(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMinimapMath.UpdateCurMapCoordinateValue_E_Z);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UpdateCurMapCoordinateValue_E_Z(IntPtr l) {
		try {
			float v;
			checkType(l,2,out v);
			CMinimapMath.UpdateCurMapCoordinateValue_E_Z=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ConvertMapPos2Mini_X(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMinimapMath.ConvertMapPos2Mini_X);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ConvertMapPos2Mini_X(IntPtr l) {
		try {
			float v;
			checkType(l,2,out v);
			CMinimapMath.ConvertMapPos2Mini_X=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ConvertMapPos2Mini_Y(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMinimapMath.ConvertMapPos2Mini_Y);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ConvertMapPos2Mini_Y(IntPtr l) {
		try {
			float v;
			checkType(l,2,out v);
			CMinimapMath.ConvertMapPos2Mini_Y=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ConvertMapPos2Mini_Z(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMinimapMath.ConvertMapPos2Mini_Z);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ConvertMapPos2Mini_Z(IntPtr l) {
		try {
			float v;
			checkType(l,2,out v);
			CMinimapMath.ConvertMapPos2Mini_Z=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ConvertMiniPos2Map_X(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMinimapMath.ConvertMiniPos2Map_X);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ConvertMiniPos2Map_X(IntPtr l) {
		try {
			float v;
			checkType(l,2,out v);
			CMinimapMath.ConvertMiniPos2Map_X=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// For ConvertMiniPos2Map, only X and Z accessors exist in this binding. No Y pair is defined
	/// or registered.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ConvertMiniPos2Map_Z(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMinimapMath.ConvertMiniPos2Map_Z);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ConvertMiniPos2Map_Z(IntPtr l) {
		try {
			float v;
			checkType(l,2,out v);
			CMinimapMath.ConvertMiniPos2Map_Z=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable must come first, because the following addMember calls add entries to the
		// table it leaves on the stack.
		getTypeTable(l,"CMinimapMath");
		// This overload takes the member name from the function itself. A trailing _s marks the
		// function as static, and the suffix is dropped, so Lua calls it as
		// CMinimapMath.UpdateCurMapCoordinateValue.
		addMember(l,UpdateCurMapCoordinateValue_s);
		addMember(l,ConvertMapPos2Mini_s);
		addMember(l,ConvertMiniPos2Map_s);
		// The false argument registers the getter/setter pair as a static property, which matches
		// the getters and setters ignoring any instance.
		addMember(l,"UpdateCurMapCoordinateValue_S_X",get_UpdateCurMapCoordinateValue_S_X,set_UpdateCurMapCoordinateValue_S_X,false);
		addMember(l,"UpdateCurMapCoordinateValue_S_Y",get_UpdateCurMapCoordinateValue_S_Y,set_UpdateCurMapCoordinateValue_S_Y,false);
		addMember(l,"UpdateCurMapCoordinateValue_S_Z",get_UpdateCurMapCoordinateValue_S_Z,set_UpdateCurMapCoordinateValue_S_Z,false);
		addMember(l,"UpdateCurMapCoordinateValue_E_X",get_UpdateCurMapCoordinateValue_E_X,set_UpdateCurMapCoordinateValue_E_X,false);
		addMember(l,"UpdateCurMapCoordinateValue_E_Y",get_UpdateCurMapCoordinateValue_E_Y,set_UpdateCurMapCoordinateValue_E_Y,false);
		addMember(l,"UpdateCurMapCoordinateValue_E_Z",get_UpdateCurMapCoordinateValue_E_Z,set_UpdateCurMapCoordinateValue_E_Z,false);
		addMember(l,"ConvertMapPos2Mini_X",get_ConvertMapPos2Mini_X,set_ConvertMapPos2Mini_X,false);
		addMember(l,"ConvertMapPos2Mini_Y",get_ConvertMapPos2Mini_Y,set_ConvertMapPos2Mini_Y,false);
		addMember(l,"ConvertMapPos2Mini_Z",get_ConvertMapPos2Mini_Z,set_ConvertMapPos2Mini_Z,false);
		addMember(l,"ConvertMiniPos2Map_X",get_ConvertMiniPos2Map_X,set_ConvertMiniPos2Map_X,false);
		addMember(l,"ConvertMiniPos2Map_Z",get_ConvertMiniPos2Map_Z,set_ConvertMiniPos2Map_Z,false);
		// createTypeMetatable finishes the table opened by getTypeTable and attaches the
		// constructor, so it has to stay after all the addMember calls.
		createTypeMetatable(l,constructor, typeof(CMinimapMath));
	}
}
