/*
 * Exposes CRoleAnimationCtrl to Lua through SLua: the instance method Play plus four read-write
 * instance fields (animNames, anims, curAnimName, isPlaying), all registered by reg under the name
 * CRoleAnimationCtrl with MonoBehaviour as base. Every wrapper first resolves the receiver from
 * slot 1, converts the remaining stack values to the declared C# types, performs the call or
 * assignment, and pushes true ahead of any result. Getters return 2 (flag and value), setters and
 * Play return 1 (flag only). A failed conversion or a throwing member ends in error rather than a
 * partial result.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CRoleAnimationCtrl : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Play(IntPtr l) {
		try {
			// Play takes three arguments in fixed order: a string in slot 2, a Lua function in
			// slot 3 and a number in slot 4; a missing or mistyped value makes checkType fail
			// before Play runs.
			CRoleAnimationCtrl self=(CRoleAnimationCtrl)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			// The Lua function arrives as an SLua.LuaFunction reference, so C# can hold onto it
			// and call back into Lua after this wrapper has returned.
			checkType(l,3,out a2);
			System.Single a3;
			// The Lua number is converted to a single-precision float, so it loses precision
			// beyond float range.
			checkType(l,4,out a3);
			self.Play(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_animNames(IntPtr l) {
		try {
			CRoleAnimationCtrl self=(CRoleAnimationCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.animNames);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_animNames(IntPtr l) {
		try {
			CRoleAnimationCtrl self=(CRoleAnimationCtrl)checkSelf(l);
			System.Collections.Generic.List<System.String> v;
			// The Lua value is converted to a List of strings, and the field is replaced wholesale
			// rather than merged with its old contents.
			checkType(l,2,out v);
			self.animNames=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_anims(IntPtr l) {
		try {
			CRoleAnimationCtrl self=(CRoleAnimationCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.anims);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_anims(IntPtr l) {
		try {
			CRoleAnimationCtrl self=(CRoleAnimationCtrl)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Animation> v;
			// Same replace-whole-list behaviour as animNames, but the elements must convert to
			// UnityEngine.Animation objects.
			checkType(l,2,out v);
			self.anims=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curAnimName(IntPtr l) {
		try {
			CRoleAnimationCtrl self=(CRoleAnimationCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curAnimName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curAnimName(IntPtr l) {
		try {
			CRoleAnimationCtrl self=(CRoleAnimationCtrl)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.curAnimName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isPlaying(IntPtr l) {
		try {
			CRoleAnimationCtrl self=(CRoleAnimationCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isPlaying);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isPlaying(IntPtr l) {
		try {
			CRoleAnimationCtrl self=(CRoleAnimationCtrl)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isPlaying=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CRoleAnimationCtrl");
		addMember(l,Play);
		// All four fields get both a getter and a setter and are flagged true as instance members;
		// only Play is exposed as a method.
		addMember(l,"animNames",get_animNames,set_animNames,true);
		addMember(l,"anims",get_anims,set_anims,true);
		addMember(l,"curAnimName",get_curAnimName,set_curAnimName,true);
		addMember(l,"isPlaying",get_isPlaying,set_isPlaying,true);
		createTypeMetatable(l,null, typeof(CRoleAnimationCtrl),typeof(UnityEngine.MonoBehaviour));
	}
}
