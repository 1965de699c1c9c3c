/*
 * Exposes the camera controller component CamCtrl to Lua scripts through SLua. Each static
 * function here is a native callback that takes the CamCtrl receiver from stack slot 1 and reads
 * further arguments from slot 2 upward. It then calls or assigns the matching C# member and pushes
 * the results back onto the stack. Every callback pushes true ahead of any value, and it turns any
 * thrown exception into an error return so the exception never crosses the native boundary. reg
 * binds the callbacks to names in the CamCtrl type table, and it must run against a live Lua state
 * before scripts use the type.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;
/// <summary>
/// Preserve keeps Unity's code stripping from removing these members, since no C# code calls them;
/// the only references come from the registration in reg.
/// </summary>
[Preserve]
public class Lua_CamCtrl : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time builds hand this static method to native Lua as a
	/// function pointer; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int AddShake(IntPtr l) {
		try {
			// A wrong or missing receiver in slot 1, for example from a dot call instead of a
			// colon call, ends as an exception that the catch turns into a Lua error.
			CamCtrl self=(CamCtrl)checkSelf(l);
			ShakeOrder a1;
			checkType<ShakeOrder>(l,2,out a1);
			self.AddShake(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// error reports the exception to Lua and supplies this callback's return count, so a
			// failure reaches the script instead of unwinding through native code.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int RemoveShake(IntPtr l) {
		try {
			// Uses the same argument layout as AddShake; the ShakeOrder in slot 2 is handed to
			// RemoveShake unchanged.
			CamCtrl self=(CamCtrl)checkSelf(l);
			ShakeOrder a1;
			checkType<ShakeOrder>(l,2,out a1);
			self.RemoveShake(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int ClearShake(IntPtr l) {
		try {
			// Only the receiver is read, so any extra Lua arguments after slot 1 are ignored.
			CamCtrl self=(CamCtrl)checkSelf(l);
			self.ClearShake();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int ChangeFollowType(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			int a1;
			// Slot 2 is converted to a plain int; ChangeFollowType takes the raw integer, unlike
			// set_followType, which converts to the CameraFollwType enum.
			checkType(l,2,out a1);
			self.ChangeFollowType(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFollowType(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			var ret=self.GetFollowType();
			// The success flag goes first and the value second, which is why this getter returns 2
			// rather than 1.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetTargetTransform(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			UnityEngine.Transform a1;
			// Slot 2 must hold a wrapped Transform; any other value makes checkType throw into the
			// catch.
			checkType<UnityEngine.Transform>(l,2,out a1);
			self.SetTargetTransform(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetRpgCameraParam(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			SimpleRpgCameraParam a1;
			// The camera parameter object comes from slot 2 through the generic checkType, the
			// same way in all three SetRpgCameraParam variants.
			checkType<SimpleRpgCameraParam>(l,2,out a1);
			self.SetRpgCameraParam(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetRpgCameraParamFree(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			SimpleRpgCameraParam a1;
			checkType<SimpleRpgCameraParam>(l,2,out a1);
			// Takes the same SimpleRpgCameraParam argument as SetRpgCameraParam, but passes it to
			// the Free variant.
			self.SetRpgCameraParamFree(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetRpgCameraParamLock(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			SimpleRpgCameraParam a1;
			checkType<SimpleRpgCameraParam>(l,2,out a1);
			// Takes the same argument as the Free variant and passes it to the Lock variant.
			self.SetRpgCameraParamLock(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetRpgCameraCollision(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			int a1;
			// This is a two-argument call: slot 2 holds an integer and slot 3 the collision style.
			checkType(l,2,out a1);
			CameraCollisionStyle a2;
			// checkEnum turns the Lua value in slot 3 into CameraCollisionStyle, so scripts pass
			// the enum's numeric value.
			checkEnum(l,3,out a2);
			self.SetRpgCameraCollision(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int FollowFinishNow(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			// Takes no argument beyond the receiver and returns only the flag.
			self.FollowFinishNow();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int ResetShowTarget(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			// Like FollowFinishNow, this reads nothing past slot 1.
			self.ResetShowTarget();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int ResetCanShowTarget(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			bool a1;
			// The bool in slot 2 is forwarded unchanged to ResetCanShowTarget.
			checkType(l,2,out a1);
			self.ResetCanShowTarget(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetDistanceAvatar(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			float a1;
			// Slot 2 is read as a float, so Lua integers arrive widened, for example 5 becomes
			// 5.0f.
			checkType(l,2,out a1);
			self.SetDistanceAvatar(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetVisibleRange(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
		    LuaTable a2;
			// The table in slot 3 is passed as a LuaTable wrapper rather than converted to a C#
			// collection; SetVisibleRange itself decides how to read it.
			checkType(l,3,out a2);
			self.SetVisibleRange(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFieldOfView(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			float a1;
			// The float from slot 2 is passed through with no clamping in this binding.
			checkType(l,2,out a1);
			self.SetFieldOfView(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetClppingFar(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			float a1;
			// As with SetFieldOfView, the float from slot 2 goes through without a range check
			// here.
			checkType(l,2,out a1);
			self.SetClppingFar(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int PlayAnimation(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			string a1;
			// The animation name comes from slot 2 as a string.
			checkType(l,2,out a1);
			self.PlayAnimation(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int StopAnimation(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			// Takes no argument beyond the receiver and returns only the flag.
			self.StopAnimation();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			// Makes no checkSelf call, because getInstance_s is static and never reads slot 1.
			var ret=CamCtrl.getInstance();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_m_visibleRange(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			// Field getters push the flag and then the current field value, so each returns 2.
			pushValue(l,self.m_visibleRange);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_m_visibleRange(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			float v;
			// Field setters read the new value from slot 2 and assign it directly with no
			// validation. They then push only the flag.
			checkType(l,2,out v);
			self.m_visibleRange=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_m_activeDisOfAvatar(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_activeDisOfAvatar);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_m_activeDisOfAvatar(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			float v;
			// The float from slot 2 overwrites m_activeDisOfAvatar as is.
			checkType(l,2,out v);
			self.m_activeDisOfAvatar=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_m_activeDisOfStaticAvatar(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_activeDisOfStaticAvatar);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_m_activeDisOfStaticAvatar(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			float v;
			// Works the same way as the m_activeDisOfAvatar setter, but writes the static-avatar
			// distance field.
			checkType(l,2,out v);
			self.m_activeDisOfStaticAvatar=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_g_instance(IntPtr l) {
		try {
			pushValue(l,true);
			// Reads the static field directly, with no receiver.
			pushValue(l,CamCtrl.g_instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_g_instance(IntPtr l) {
		try {
			CamCtrl v;
			// The value comes from slot 2 even though this setter is static. Assigning it replaces
			// the shared static reference for every reader of g_instance.
			checkType<CamCtrl>(l,2,out v);
			CamCtrl.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_followType(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			// pushEnum sends the enum as its integer value, so Lua sees followType as a number,
			// not a name.
			pushEnum(l,(int)self.followType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_followType(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			CameraFollwType v;
			// This is the reverse of the getter: checkEnum maps the Lua number in slot 2 back to
			// CameraFollwType.
			checkEnum(l,2,out v);
			self.followType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_isFollwTypeChanging(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			// Exposes the field as it stands; this binding keeps no separate copy.
			pushValue(l,self.isFollwTypeChanging);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_isFollwTypeChanging(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			bool v;
			// Writing this flag from Lua changes only the field; no other member is called here.
			checkType(l,2,out v);
			self.isFollwTypeChanging=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_follwTypeChangeSpeed(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.follwTypeChangeSpeed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_follwTypeChangeSpeed(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			float v;
			// The float from slot 2 is stored as is, including zero or negative values.
			checkType(l,2,out v);
			self.follwTypeChangeSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_lastStartMoveTime(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lastStartMoveTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_lastStartMoveTime(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// Stores whatever float Lua passes, with no check against the current time.
			self.lastStartMoveTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_controllable(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.controllable);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_controllable(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			self.controllable=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_animComp(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.animComp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_animComp(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			UnityEngine.Animator v;
			// Slot 2 must hold a wrapped Animator, or checkType throws into the catch.
			checkType<UnityEngine.Animator>(l,2,out v);
			self.animComp=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_animDefault(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.animDefault);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_animDefault(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			string v;
			// Slot 2 is read as a string and stored in animDefault.
			checkType(l,2,out v);
			self.animDefault=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_factor(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.factor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_factor(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			float v;
			// The float from slot 2 is stored without clamping.
			checkType(l,2,out v);
			self.factor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_chenkIsDraging(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.chenkIsDraging);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_chenkIsDraging(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			// Writing this bool from Lua only changes the field; nothing else is called.
			self.chenkIsDraging=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_IsFollow(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsFollow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_IsFollow(IntPtr l) {
		try {
			CamCtrl self=(CamCtrl)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			// Sets IsFollow directly, without going through ChangeFollowType or FollowFinishNow.
			self.IsFollow=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		// Opens the type table named "CamCtrl"; every name registered below is what Lua scripts
		// use to reach the bindings.
		getTypeTable(l,"CamCtrl");
		// Method callbacks are registered under their C# names, and getInstance_s, which reads no
		// receiver, is registered through the same call.
		addMember(l,AddShake);
		addMember(l,RemoveShake);
		addMember(l,ClearShake);
		addMember(l,ChangeFollowType);
		addMember(l,GetFollowType);
		addMember(l,SetTargetTransform);
		addMember(l,SetRpgCameraParam);
		addMember(l,SetRpgCameraParamFree);
		addMember(l,SetRpgCameraParamLock);
		addMember(l,SetRpgCameraCollision);
		addMember(l,FollowFinishNow);
		addMember(l,ResetShowTarget);
		addMember(l,ResetCanShowTarget);
		addMember(l,SetDistanceAvatar);
		addMember(l,SetVisibleRange);
		addMember(l,SetFieldOfView);
		addMember(l,SetClppingFar);
		addMember(l,PlayAnimation);
		addMember(l,StopAnimation);
		addMember(l,getInstance_s);
		// Each property pairs a getter and a setter, and the trailing true makes it per-instance,
		// so scripts read it as cam.m_visibleRange.
		addMember(l,"m_visibleRange",get_m_visibleRange,set_m_visibleRange,true);
		addMember(l,"m_activeDisOfAvatar",get_m_activeDisOfAvatar,set_m_activeDisOfAvatar,true);
		addMember(l,"m_activeDisOfStaticAvatar",get_m_activeDisOfStaticAvatar,set_m_activeDisOfStaticAvatar,true);
		// The false flag registers g_instance on the type rather than on instances, which matches
		// the getter and setter that skip checkSelf.
		addMember(l,"g_instance",get_g_instance,set_g_instance,false);
		addMember(l,"followType",get_followType,set_followType,true);
		addMember(l,"isFollwTypeChanging",get_isFollwTypeChanging,set_isFollwTypeChanging,true);
		addMember(l,"follwTypeChangeSpeed",get_follwTypeChangeSpeed,set_follwTypeChangeSpeed,true);
		addMember(l,"lastStartMoveTime",get_lastStartMoveTime,set_lastStartMoveTime,true);
		addMember(l,"controllable",get_controllable,set_controllable,true);
		addMember(l,"animComp",get_animComp,set_animComp,true);
		addMember(l,"animDefault",get_animDefault,set_animDefault,true);
		addMember(l,"factor",get_factor,set_factor,true);
		addMember(l,"chenkIsDraging",get_chenkIsDraging,set_chenkIsDraging,true);
		addMember(l,"IsFollow",get_IsFollow,set_IsFollow,true);
		// Passing null as the constructor leaves Lua with no way to create CamCtrl itself. Naming
		// MonoBehaviour as the parent lets lookups that miss here fall through to base-class
		// bindings.
		createTypeMetatable(l,null, typeof(CamCtrl),typeof(UnityEngine.MonoBehaviour));
	}
}
