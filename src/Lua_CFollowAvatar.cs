/*
 * Gives Lua scripts access to the CFollowAvatar component through SLua: one static lookup, four
 * instance methods, and getter/setter pairs for nine public fields. Each wrapper reads its
 * arguments off the Lua stack, calls or assigns on the C# side, pushes true and then any result,
 * and returns how many values it pushed. Exceptions are caught and passed to error. reg must run
 * before any member is reachable, since it fills the CFollowAvatar type table and then builds the
 * metatable with MonoBehaviour as parent.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CFollowAvatar : LuaObject {
	/// <summary>
	/// Static lookup: with no self on the stack, the Transform is read from slot 1 rather than slot
	/// 2, and whatever CFollowAvatar.Get returns for it is pushed as the second result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Get_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			var ret=CFollowAvatar.Get(a1);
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
	static public int IsInView(IntPtr l) {
		try {
			// self comes from slot 1 and the position from slot 2 as a Vector3; the value IsInView
			// returns follows the success flag.
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			var ret=self.IsInView(a1);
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
	static public int SetGameCamera(IntPtr l) {
		try {
			// SetGameCamera and SetHeadCamera below each take a single Camera from slot 2 and push
			// only the success flag, returning 1.
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			UnityEngine.Camera a1;
			checkType(l,2,out a1);
			self.SetGameCamera(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetHeadCamera(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			UnityEngine.Camera a1;
			checkType(l,2,out a1);
			self.SetHeadCamera(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMainRole(IntPtr l) {
		try {
			// The argument in slot 2 has to convert to CAvatar in checkType; a value of another
			// type fails there, before SetMainRole is reached.
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			CAvatar a1;
			checkType(l,2,out a1);
			self.SetMainRole(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_HIDE_DISTANCE(IntPtr l) {
		try {
			// Getters share one shape: self from slot 1, then true and the field's value are
			// pushed, for 2 results; none of them changes state.
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.HIDE_DISTANCE);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_HIDE_DISTANCE(IntPtr l) {
		try {
			// Setters read the new value from slot 2, slot 1 being the instance, then assign it
			// unchanged and push only true; HIDE_DISTANCE takes any Int32, with no bound applied
			// here.
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.HIDE_DISTANCE=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_LAYER_HIDE(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LAYER_HIDE);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_LAYER_HIDE(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			// LAYER_HIDE, LAYER_HEAD and LAYER_HEAD_HIDE are all read as Int32 and stored as
			// given; no range is checked before assignment.
			System.Int32 v;
			checkType(l,2,out v);
			self.LAYER_HIDE=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_LAYER_HEAD(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LAYER_HEAD);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_LAYER_HEAD(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.LAYER_HEAD=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_LAYER_HEAD_HIDE(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LAYER_HEAD_HIDE);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_LAYER_HEAD_HIDE(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.LAYER_HEAD_HIDE=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_uid(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.uid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_uid(IntPtr l) {
		try {
			// uid is the one UInt32 field, so the Lua number must convert to an unsigned 32-bit
			// value in checkType.
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			System.UInt32 v;
			checkType(l,2,out v);
			self.uid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_offsetX(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.offsetX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_offsetX(IntPtr l) {
		try {
			// offsetX, offsetY, offsetZ and offsetH are Single fields, so the Lua number from slot
			// 2 is taken as a float.
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.offsetX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_offsetY(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.offsetY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_offsetY(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.offsetY=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_offsetZ(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.offsetZ);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_offsetZ(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.offsetZ=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_offsetH(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.offsetH);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_offsetH(IntPtr l) {
		try {
			CFollowAvatar self=(CFollowAvatar)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.offsetH=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the table that each following addMember fills, so it must come first,
		// and createTypeMetatable must come last.
		getTypeTable(l,"CFollowAvatar");
		addMember(l,Get_s);
		addMember(l,IsInView);
		addMember(l,SetGameCamera);
		addMember(l,SetHeadCamera);
		addMember(l,SetMainRole);
		// Each field is registered by name with its getter and setter. The trailing true marks it
		// as an instance member, so Lua reads and writes it per object; for example,
		// follow.offsetY = 1.5 runs set_offsetY.
		addMember(l,"HIDE_DISTANCE",get_HIDE_DISTANCE,set_HIDE_DISTANCE,true);
		addMember(l,"LAYER_HIDE",get_LAYER_HIDE,set_LAYER_HIDE,true);
		addMember(l,"LAYER_HEAD",get_LAYER_HEAD,set_LAYER_HEAD,true);
		addMember(l,"LAYER_HEAD_HIDE",get_LAYER_HEAD_HIDE,set_LAYER_HEAD_HIDE,true);
		addMember(l,"uid",get_uid,set_uid,true);
		addMember(l,"offsetX",get_offsetX,set_offsetX,true);
		addMember(l,"offsetY",get_offsetY,set_offsetY,true);
		addMember(l,"offsetZ",get_offsetZ,set_offsetZ,true);
		addMember(l,"offsetH",get_offsetH,set_offsetH,true);
		// null supplies no constructor function, and MonoBehaviour is named as parent so members
		// bound for it are found through this metatable.
		createTypeMetatable(l,null, typeof(CFollowAvatar),typeof(UnityEngine.MonoBehaviour));
	}
}
