/*
 * Lets Lua configure a CameraFollow component: its target Transform, collision layers, target
 * offset, minimum, maximum and current distance, zoom smoothing and origin rotation, plus a
 * SetCollisionLayers call that takes an integer. Each wrapper takes the component from Lua slot 1
 * and reads any new value from slot 2. It pushes true before any result, returns the count of
 * values pushed, and turns exceptions into Lua errors through error. Setters only assign fields
 * and check no ranges, so what the component does with the values is up to its own code.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CameraFollow : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetCollisionLayers(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			System.Int32 a1;
			// Unlike the collisionLayers setter below, which takes a LayerMask, this call takes a
			// plain Int32 from slot 2.
			checkType(l,2,out a1);
			self.SetCollisionLayers(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_target(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			pushValue(l,true);
			// The Transform reference is pushed as stored, which can be whatever was last assigned
			// through set_target.
			pushValue(l,self.target);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_target(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			self.target=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_collisionLayers(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.collisionLayers);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_collisionLayers(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			UnityEngine.LayerMask v;
			// LayerMask is read with checkValueType; this is the only setter in this file that
			// does not use checkType.
			checkValueType(l,2,out v);
			self.collisionLayers=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_targetOffset(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.targetOffset);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_targetOffset(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			UnityEngine.Vector2 v;
			// The offset is read as a Vector2, not a Vector3, so the Lua side has to pass a
			// two-component value.
			checkType(l,2,out v);
			self.targetOffset=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_minDistance(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.minDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_minDistance(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			System.Single v;
			// minDistance, maxDistance and distance are stored exactly as passed; for example,
			// setting minDistance to 10 while maxDistance is 5 is accepted here without error.
			checkType(l,2,out v);
			self.minDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxDistance(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maxDistance(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.maxDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_distance(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.distance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_distance(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.distance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_zoomSmoothing(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.zoomSmoothing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_zoomSmoothing(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.zoomSmoothing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_originRotation(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.originRotation);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_originRotation(IntPtr l) {
		try {
			CameraFollow self=(CameraFollow)checkSelf(l);
			UnityEngine.Vector2 v;
			// originRotation is also a Vector2, read from slot 2 and assigned as a whole.
			checkType(l,2,out v);
			self.originRotation=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CameraFollow");
		addMember(l,SetCollisionLayers);
		// The true flag registers each property as an instance member, matching wrappers that all
		// begin with checkSelf.
		addMember(l,"target",get_target,set_target,true);
		addMember(l,"collisionLayers",get_collisionLayers,set_collisionLayers,true);
		addMember(l,"targetOffset",get_targetOffset,set_targetOffset,true);
		addMember(l,"minDistance",get_minDistance,set_minDistance,true);
		addMember(l,"maxDistance",get_maxDistance,set_maxDistance,true);
		addMember(l,"distance",get_distance,set_distance,true);
		addMember(l,"zoomSmoothing",get_zoomSmoothing,set_zoomSmoothing,true);
		addMember(l,"originRotation",get_originRotation,set_originRotation,true);
		// With no constructor, Lua reaches a CameraFollow only through an existing component, and
		// MonoBehaviour is given as the base type of its metatable.
		createTypeMetatable(l,null, typeof(CameraFollow),typeof(UnityEngine.MonoBehaviour));
	}
}
