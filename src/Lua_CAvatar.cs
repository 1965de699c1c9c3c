/*
 * Exposes a CAvatar component to Lua through static callbacks. Each callback takes the instance
 * from stack slot 1, converts later slots to C# values, calls or reads the member, and pushes the
 * results back. A successful callback pushes true ahead of any result, and the count it returns
 * includes that flag. A thrown exception is caught and handed to the library's error helper, so it
 * never unwinds into native code. reg must run for a Lua state before scripts use the type: it
 * fills the CAvatar type table and then builds its metatable with MonoBehaviour as parent.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CAvatar : LuaObject {
	/// <summary>
	/// Forwards to InitAnimationMotion with no arguments. The two attributes mark this static
	/// method as a native callback target in ahead-of-time builds and keep code stripping from
	/// removing it; every callback in this class carries the same pair for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitAnimationMotion(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			self.InitAnimationMotion();
			// The wrapped method returns nothing, so the success flag is the only value pushed and
			// the count is 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Failures from checkSelf, from the cast to CAvatar (an object of another type throws
			// InvalidCastException), or from the wrapped call all end here. Whatever count error
			// returns is passed straight back to the Lua runtime.
			return error(l,e);
		}
	}
	/// <summary>
	/// Same shape as InitAnimationMotion: the Lua caller uses colon syntax, so the avatar sits in
	/// slot 1 and no other argument is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitElementUpdate(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			self.InitElementUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// No-argument forwarder to InitCapsuleController; nothing the call produces beyond the flag
	/// reaches Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitCapsuleController(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			self.InitCapsuleController();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one integer from slot 2, the first argument after self, and passes it to the int
	/// overload of SetCapsuleController.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetCapsuleController(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.SetCapsuleController(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The Lua-visible name keeps the spelling UpdataCapsuleController, because registration takes
	/// the name from this method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdataCapsuleController(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			self.UpdataCapsuleController();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLayer(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SetLayer(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int initPoint(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			self.initPoint();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearWeaponTransform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			self.ClearWeaponTransform();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetDie(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			System.UInt32 a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			System.Single a4;
			checkType(l,5,out a4);
			System.Single a5;
			checkType(l,6,out a5);
			System.Single a6;
			checkType(l,7,out a6);
			System.Single a7;
			checkType(l,8,out a7);
			System.Single a8;
			checkType(l,9,out a8);
			self.SetDie(a1,a2,a3,a4,a5,a6,a7,a8);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RemoveRigibody(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			self.RemoveRigibody();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Flowning(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			self.Flowning();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ChangeColor(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			UnityEngine.Color a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.ChangeColor(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ChangeBrightness(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.ChangeBrightness(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBrightness(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetBrightness(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// No arguments. It pushes the flag and then the value GetBoundHeight computes, for a count of
	/// 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBoundHeight(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			var ret=self.GetBoundHeight();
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
	static public int ChangeLayer(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Int32))){
				CAvatar self=(CAvatar)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				self.ChangeLayer(a1);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.String))){
				CAvatar self=(CAvatar)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.ChangeLayer(a1);
				pushValue(l,true);
				return 1;
			}
			// Slot 2 matched neither overload. This path pushes false and a message itself without
			// throwing and returns 2, the same pair of values as a failure.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function ChangeLayer to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMoveTransformPos(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			var ret=self.GetMoveTransformPos();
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
	static public int GetMoveTransformPosX(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			var ret=self.GetMoveTransformPosX();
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
	static public int GetMoveTransformPosY(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			var ret=self.GetMoveTransformPosY();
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
	static public int GetMoveTransformPosZ(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			var ret=self.GetMoveTransformPosZ();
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
	static public int InRangeGrid(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			var ret=self.InRangeGrid(a1,a2,a3);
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
	static public int IsActive(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			var ret=self.IsActive();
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
	static public int get_avatarElementUpdate(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.avatarElementUpdate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_avatarElementUpdate(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			CAvatarElementUpdate v;
			checkType(l,2,out v);
			self.avatarElementUpdate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_removeDeley(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.removeDeley);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_removeDeley(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.removeDeley=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_avatarCapsule(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.avatarCapsule);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_avatarCapsule(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			AvatarCapsule v;
			checkType(l,2,out v);
			self.avatarCapsule=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_moveMotion(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moveMotion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_moveMotion(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			CMoveMotion v;
			checkType(l,2,out v);
			self.moveMotion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_animationMotion(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.animationMotion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_animationMotion(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			CAnimationMotion v;
			checkType(l,2,out v);
			self.animationMotion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mIsVisible(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mIsVisible);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mIsVisible(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.mIsVisible=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_flowning(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.flowning);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_flowning(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.flowning=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_avatar(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.avatar);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_avatar(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.avatar=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_transform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_transform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_transform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			self.m_transform=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isCacheGameObject(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isCacheGameObject);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isCacheGameObject(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isCacheGameObject=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mLayer(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mLayer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mLayer(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.mLayer=v;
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
			CAvatar self=(CAvatar)checkSelf(l);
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
			CAvatar self=(CAvatar)checkSelf(l);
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
	static public int get_animation(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.animation);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_animation(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			UnityEngine.Animator v;
			checkType(l,2,out v);
			self.animation=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mLayerInt(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mLayerInt);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_avatarUid(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.avatarUid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_avatarUid(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.UInt32 v;
			checkType(l,2,out v);
			self.avatarUid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_horseUid(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.horseUid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_horseUid(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.UInt32 v;
			checkType(l,2,out v);
			self.horseUid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_horseEfxKey(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.horseEfxKey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_horseEfxKey(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.horseEfxKey=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_avatarType(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.avatarType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_avatarType(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.avatarType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_characterController(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.characterController);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_animator(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.animator);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_capsuleController(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.capsuleController);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_skinnedMeshRenderer(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skinnedMeshRenderer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_headTransform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.headTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_waistTransform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.waistTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_wingTransform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.wingTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_hookTransform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hookTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_leftTransform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.leftTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_rightTransform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rightTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_leftWeaponTransform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.leftWeaponTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_leftWeaponTransform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			self.leftWeaponTransform=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_rightWeaponTransform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rightWeaponTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_rightWeaponTransform(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			self.rightWeaponTransform=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isDontDestroy(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isDontDestroy);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isDontDestroy(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isDontDestroy=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_HitColorMotion(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.HitColorMotion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsDynamicBone(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsDynamicBone);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsDynamicBone(IntPtr l) {
		try {
			CAvatar self=(CAvatar)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsDynamicBone=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Builds the CAvatar binding in a fixed order. getTypeTable opens the type table, each
	/// addMember adds to that table, and createTypeMetatable comes last to finish the type.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CAvatar");
		// This overload of addMember takes the Lua-visible name from the callback's method name,
		// so renaming a callback renames the member in Lua.
		addMember(l,InitAnimationMotion);
		addMember(l,InitElementUpdate);
		addMember(l,InitCapsuleController);
		addMember(l,SetCapsuleController);
		addMember(l,UpdataCapsuleController);
		addMember(l,SetLayer);
		addMember(l,initPoint);
		addMember(l,ClearWeaponTransform);
		addMember(l,SetDie);
		addMember(l,RemoveRigibody);
		addMember(l,Flowning);
		addMember(l,ChangeColor);
		addMember(l,ChangeBrightness);
		addMember(l,GetBrightness);
		addMember(l,GetBoundHeight);
		addMember(l,ChangeLayer);
		addMember(l,GetMoveTransformPos);
		addMember(l,GetMoveTransformPosX);
		addMember(l,GetMoveTransformPosY);
		addMember(l,GetMoveTransformPosZ);
		addMember(l,InRangeGrid);
		addMember(l,IsActive);
		// Property entries name the member explicitly and pair a getter with a setter. The
		// trailing true registers them as instance members.
		addMember(l,"avatarElementUpdate",get_avatarElementUpdate,set_avatarElementUpdate,true);
		addMember(l,"removeDeley",get_removeDeley,set_removeDeley,true);
		addMember(l,"avatarCapsule",get_avatarCapsule,set_avatarCapsule,true);
		addMember(l,"moveMotion",get_moveMotion,set_moveMotion,true);
		addMember(l,"animationMotion",get_animationMotion,set_animationMotion,true);
		addMember(l,"mIsVisible",get_mIsVisible,set_mIsVisible,true);
		addMember(l,"flowning",get_flowning,set_flowning,true);
		addMember(l,"avatar",get_avatar,set_avatar,true);
		addMember(l,"m_transform",get_m_transform,set_m_transform,true);
		addMember(l,"isCacheGameObject",get_isCacheGameObject,set_isCacheGameObject,true);
		addMember(l,"mLayer",get_mLayer,set_mLayer,true);
		addMember(l,"uid",get_uid,set_uid,true);
		addMember(l,"animation",get_animation,set_animation,true);
		// A null setter makes a member read-only from Lua. mLayerInt and each later entry passed
		// null in that slot follow this rule.
		addMember(l,"mLayerInt",get_mLayerInt,null,true);
		addMember(l,"avatarUid",get_avatarUid,set_avatarUid,true);
		addMember(l,"horseUid",get_horseUid,set_horseUid,true);
		addMember(l,"horseEfxKey",get_horseEfxKey,set_horseEfxKey,true);
		addMember(l,"avatarType",get_avatarType,set_avatarType,true);
		addMember(l,"characterController",get_characterController,null,true);
		addMember(l,"animator",get_animator,null,true);
		addMember(l,"capsuleController",get_capsuleController,null,true);
		addMember(l,"skinnedMeshRenderer",get_skinnedMeshRenderer,null,true);
		addMember(l,"headTransform",get_headTransform,null,true);
		addMember(l,"waistTransform",get_waistTransform,null,true);
		addMember(l,"wingTransform",get_wingTransform,null,true);
		addMember(l,"hookTransform",get_hookTransform,null,true);
		addMember(l,"leftTransform",get_leftTransform,null,true);
		addMember(l,"rightTransform",get_rightTransform,null,true);
		addMember(l,"leftWeaponTransform",get_leftWeaponTransform,set_leftWeaponTransform,true);
		addMember(l,"rightWeaponTransform",get_rightWeaponTransform,set_rightWeaponTransform,true);
		addMember(l,"isDontDestroy",get_isDontDestroy,set_isDontDestroy,true);
		addMember(l,"HitColorMotion",get_HitColorMotion,null,true);
		addMember(l,"IsDynamicBone",get_IsDynamicBone,set_IsDynamicBone,true);
		// The parent type MonoBehaviour lets inherited members be found through its own registered
		// metatable.
		createTypeMetatable(l,null, typeof(CAvatar),typeof(UnityEngine.MonoBehaviour));
	}
}
