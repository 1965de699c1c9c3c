/*
 * Exposes CAvatarManager to Lua through SLua. Each static wrapper receives the Lua state and, for
 * instance members, reads self from stack slot 1 with checkSelf and its arguments from slot 2
 * onward. It then calls the C# member of the same name and replies with a leading true status
 * followed by any return value. Every wrapper except reg catches exceptions and turns them into a
 * Lua error reply with error(l,e). reg must run against a Lua state to build the type table: it
 * adds the methods, then four instance properties as getter/setter pairs, then the metatable bound
 * to constructor. The wrappers keep no state of their own; all state lives on the CAvatarManager
 * object passed as self or returned by getInstance.
 */
using System;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Preserve stops Unity's managed code stripping from removing this class and its wrappers, which
/// native Lua calls instead of visible C# code.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CAvatarManager : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets AOT platforms such as IL2CPP give this static method a native entry
	/// point, so it can be handed to the Lua C library as a callable function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CAvatarManager o;
			o=new CAvatarManager();
			// Replies are a boolean status followed by results, so the return value 2 counts both
			// the true and the new object.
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
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=CAvatarManager.getInstance();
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
	static public int SetMyself(IntPtr l) {
		try {
			// A self in slot 1 that is not a CAvatarManager fails this cast with an exception,
			// which the catch below turns into a Lua error.
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			CAvatar a1;
			// The first Lua argument sits in slot 2 because a colon call such as
			// mgr:SetMyself(avatar) places mgr in slot 1 and avatar in slot 2.
			checkType(l,2,out a1);
			self.SetMyself(a1);
			pushValue(l,true);
			// Void members return 1 because only the status is pushed.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMyself(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			var ret=self.GetMyself();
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
	static public int SetMyPet(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			CAvatar a1;
			checkType(l,2,out a1);
			self.SetMyPet(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMyPet(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			var ret=self.GetMyPet();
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
	static public int SetMyHuanshen(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			CAvatar a1;
			checkType(l,2,out a1);
			self.SetMyHuanshen(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMyHuanshen(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			var ret=self.GetMyHuanshen();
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
	static public int AddMySummon(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.UInt32 a1;
			// The UInt32 key comes from slot 2 and the CAvatar from slot 3, so a Lua call must
			// pass the key before the avatar, as in mgr:AddMySummon(id, avatar).
			checkType(l,2,out a1);
			CAvatar a2;
			checkType(l,3,out a2);
			self.AddMySummon(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RemoveMySummon(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.RemoveMySummon(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMySummon(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			var ret=self.GetMySummon(a1);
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
	static public int GetMySummons(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			var ret=self.GetMySummons();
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
	static public int IsHaveCAvatar(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			var ret=self.IsHaveCAvatar(a1);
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
	static public int ClearMyself(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			self.ClearMyself();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearAvatars(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.Boolean a1;
			// The single Boolean flag is converted from slot 2 and passed straight through to
			// ClearAvatars.
			checkType(l,2,out a1);
			self.ClearAvatars(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearAllAvatarsImmediate(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			self.ClearAllAvatarsImmediate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCAvatar(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			var ret=self.GetCAvatar(a1);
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
	static public int IsAvatarExp(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			var ret=self.IsAvatarExp(a1);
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
	static public int CreateMyself(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			CAvatarData a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			// CreateMyself and CreateAvatar2 share the same shape: a CAvatarData in slot 2 and a
			// Boolean in slot 3, while CreateAvatar further down takes only the data.
			checkType(l,3,out a2);
			self.CreateMyself(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateAvatar2(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			CAvatarData a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.CreateAvatar2(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateAvatar(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			CAvatarData a1;
			checkType(l,2,out a1);
			self.CreateAvatar(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RemoveAvatar(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			// RemoveAvatar takes a UInt32 id from slot 2 and a Single from slot 3; a Lua number in
			// slot 3 converts to float.
			self.RemoveAvatar(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetElementData(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			CAvatarElementData a1;
			checkType(l,2,out a1);
			self.SetElementData(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int MoveAvatar(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			// The five arguments are read from slots 2 to 6 in fixed order: UInt32, Vector3,
			// Single, Boolean, String. A call like mgr:MoveAvatar(id, pos, f, b, s) must keep that
			// order.
			System.UInt32 a1;
			checkType(l,2,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			System.Boolean a4;
			checkType(l,5,out a4);
			System.String a5;
			checkType(l,6,out a5);
			self.MoveAvatar(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateStaticAvatar(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.CreateStaticAvatar(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearStaticAvatar(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			self.ClearStaticAvatar();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_dicAvatar(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			pushValue(l,true);
			// The getter pushes the current field value after the status, so the caller receives
			// two values.
			pushValue(l,self.m_dicAvatar);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_dicAvatar(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.Collections.Generic.Dictionary<System.UInt32,CAvatar> v;
			checkType(l,2,out v);
			// The setter assigns the converted dictionary to the field, replacing the previous
			// reference rather than merging entries.
			self.m_dicAvatar=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_dicAvatar2(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_dicAvatar2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_dicAvatar2(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.Collections.Generic.Dictionary<System.UInt32,CAvatar> v;
			checkType(l,2,out v);
			self.m_dicAvatar2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isCheckAvatarElement(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isCheckAvatarElement);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isCheckAvatarElement(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isCheckAvatarElement=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isCheckAvatarHide(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isCheckAvatarHide);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isCheckAvatarHide(IntPtr l) {
		try {
			CAvatarManager self=(CAvatarManager)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isCheckAvatarHide=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CAvatarManager");
		addMember(l,getInstance_s);
		addMember(l,SetMyself);
		addMember(l,GetMyself);
		addMember(l,SetMyPet);
		addMember(l,GetMyPet);
		addMember(l,SetMyHuanshen);
		addMember(l,GetMyHuanshen);
		addMember(l,AddMySummon);
		addMember(l,RemoveMySummon);
		addMember(l,GetMySummon);
		addMember(l,GetMySummons);
		addMember(l,IsHaveCAvatar);
		addMember(l,ClearMyself);
		addMember(l,ClearAvatars);
		addMember(l,ClearAllAvatarsImmediate);
		addMember(l,GetCAvatar);
		addMember(l,IsAvatarExp);
		addMember(l,CreateMyself);
		addMember(l,CreateAvatar2);
		addMember(l,CreateAvatar);
		addMember(l,RemoveAvatar);
		addMember(l,SetElementData);
		addMember(l,MoveAvatar);
		addMember(l,CreateStaticAvatar);
		addMember(l,ClearStaticAvatar);
		// The named form of addMember registers a property through a getter/setter pair; the final
		// true marks it as an instance property read through self.
		addMember(l,"m_dicAvatar",get_m_dicAvatar,set_m_dicAvatar,true);
		addMember(l,"m_dicAvatar2",get_m_dicAvatar2,set_m_dicAvatar2,true);
		addMember(l,"isCheckAvatarElement",get_isCheckAvatarElement,set_isCheckAvatarElement,true);
		addMember(l,"isCheckAvatarHide",get_isCheckAvatarHide,set_isCheckAvatarHide,true);
		// Passing constructor lets Lua create fresh CAvatarManager objects with CAvatarManager(),
		// apart from the one getInstance returns; no parent type is given.
		createTypeMetatable(l,constructor, typeof(CAvatarManager));
	}
}
