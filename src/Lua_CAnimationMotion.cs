/*
 * Binds CAnimationMotion to Lua: a constructor, seven instance methods, five read-write fields and
 * the read-only CurrentAnimation. onAwake, onUpdate and reset share their names with the members
 * of IBehaviour, so Lua can call the same steps directly; onEnable, setUid, bulid and getClip are
 * exposed alongside them. Every callback resolves the object at slot 1 with checkSelf, reads any
 * argument from slot 2, pushes true and then any result, and returns the count it pushed;
 * exceptions become Lua errors through error(l,e).
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CAnimationMotion : LuaObject {
	/// <summary>
	/// Lua gets a new CAnimationMotion by calling the type; the object comes back as the second
	/// value after true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CAnimationMotion o;
			o=new CAnimationMotion();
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
	static public int setUid(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			// No argument is read: Lua calls it as motion:setUid() and gets back only the success
			// flag.
			self.setUid();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int bulid(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			self.bulid();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getClip(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			System.String a1;
			// The key is read from slot 2 as a string and the lookup result is pushed after the
			// flag; motion:getClip(name) therefore yields true and then the clip value.
			checkType(l,2,out a1);
			var ret=self.getClip(a1);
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
	static public int onAwake(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			// onAwake, onUpdate, onEnable and reset take no arguments from Lua and each return
			// only the flag.
			self.onAwake();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int onUpdate(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			self.onUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int onEnable(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			self.onEnable();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int reset(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			self.reset();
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
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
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
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			System.UInt32 v;
			checkType(l,2,out v);
			// uid and hUid are both UInt32; checkType converts the Lua number before the field is
			// assigned.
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
	static public int get_hUid(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hUid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_hUid(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			System.UInt32 v;
			checkType(l,2,out v);
			self.hUid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_hEfxKey(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hEfxKey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_hEfxKey(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// hEfxKey is a plain string field that Lua can read and replace.
			self.hEfxKey=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isDie(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isDie);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isDie(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isDie=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Aniamtor(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			pushValue(l,true);
			// The Animator component reference is pushed as is, so Lua and C# share the same
			// Animator object.
			pushValue(l,self.Aniamtor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Aniamtor(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			UnityEngine.Animator v;
			checkType(l,2,out v);
			self.Aniamtor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_CurrentAnimation(IntPtr l) {
		try {
			CAnimationMotion self=(CAnimationMotion)checkSelf(l);
			pushValue(l,true);
			// CurrentAnimation has only this getter bound; reg gives it no setter.
			pushValue(l,self.CurrentAnimation);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CAnimationMotion");
		addMember(l,setUid);
		addMember(l,bulid);
		addMember(l,getClip);
		addMember(l,onAwake);
		addMember(l,onUpdate);
		addMember(l,onEnable);
		addMember(l,reset);
		// The true flag makes each of these fields an instance member, reached through a
		// CAnimationMotion object.
		addMember(l,"uid",get_uid,set_uid,true);
		addMember(l,"hUid",get_hUid,set_hUid,true);
		addMember(l,"hEfxKey",get_hEfxKey,set_hEfxKey,true);
		addMember(l,"isDie",get_isDie,set_isDie,true);
		addMember(l,"Aniamtor",get_Aniamtor,set_Aniamtor,true);
		// The null setter leaves Lua with no write path to CurrentAnimation.
		addMember(l,"CurrentAnimation",get_CurrentAnimation,null,true);
		// The constructor is registered and no base type is given, since CAnimationMotion is bound
		// without a Unity base class.
		createTypeMetatable(l,constructor, typeof(CAnimationMotion));
	}
}
