/*
 * Exposes the CPlayerStep MonoBehaviour to Lua scripts through SLua. Each static function is a Lua
 * callback that reads the instance from stack slot 1 and any arguments from slot 2 onward, calls
 * the matching C# member, and reports the outcome on the Lua stack. A true success flag is pushed
 * first, followed by the result for getters, and the return value is the number of values pushed.
 * Any exception is caught and turned into an error result by error. reg builds the CPlayerStep
 * type table from these callbacks and links it to MonoBehaviour so that inherited members also
 * resolve.
 */
using System;
using System.Collections.Generic;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CPlayerStep : LuaObject {
	/// <summary>
	/// Slot 2 must hold a CAvatar; only the success flag is returned, so Lua receives one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAvatar(IntPtr l) {
		try {
			CPlayerStep self=(CPlayerStep)checkSelf(l);
			CAvatar a1;
			checkType(l,2,out a1);
			self.SetAvatar(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the true flag and then the avatar, and returns 2 because the returned count must
	/// match the number of pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAvatar(IntPtr l) {
		try {
			CPlayerStep self=(CPlayerStep)checkSelf(l);
			var ret=self.GetAvatar();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Passes a Vector3 from slot 2 and a boolean from slot 3 to sendMove in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int sendMove(IntPtr l) {
		UnityEngine.Vector3 a1;
		try {
			CPlayerStep self=(CPlayerStep)checkSelf(l);
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.sendMove(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Chooses between two APathMove overloads by testing slots 2 to 4 against each signature in
	/// turn: an Int32 or a list of Vector3, followed in both cases by a float and a Vector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int APathMove(IntPtr l) {
		try {
			// argc counts self in slot 1 as well, so a call with three arguments gives argc 4.
			int argc = lua_gettop(l);
			if(matchType(l,argc,2,typeof(Int32),typeof(float),typeof(UnityEngine.Vector3))){
				CPlayerStep self=(CPlayerStep)checkSelf(l);
				Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				UnityEngine.Vector3 a3;
				checkType(l,4,out a3);
				self.APathMove(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Collections.Generic.List<UnityEngine.Vector3>),typeof(float),typeof(UnityEngine.Vector3))){
				CPlayerStep self=(CPlayerStep)checkSelf(l);
				System.Collections.Generic.List<UnityEngine.Vector3> a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				UnityEngine.Vector3 a3;
				checkType(l,4,out a3);
				self.APathMove(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			// When neither signature matches, the callback returns false and a message as two
			// results instead of raising through error.
			pushValue(l,false);
			lua_pushstring(l, "No matched override function APathMove to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int APathMoveByEnd(IntPtr l) {
		UnityEngine.Vector3 a1;
		UnityEngine.Vector3 a3;
		try {
			CPlayerStep self=(CPlayerStep)checkSelf(l);
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			checkType(l,4,out a3);
			self.APathMoveByEnd(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearPath(IntPtr l) {
		try {
			CPlayerStep self=(CPlayerStep)checkSelf(l);
			self.ClearPath();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int WaitPath(IntPtr l) {
		try {
			CPlayerStep self=(CPlayerStep)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.WaitPath(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This is a static call, so no self is read from the stack; the flag is pushed before the
	/// instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=CPlayerStep.getInstance();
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
	static public int get_g_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CPlayerStep.g_instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The new value is read from slot 2 even though g_instance is static.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_g_instance(IntPtr l) {
		try {
			CPlayerStep v;
			checkType(l,2,out v);
			CPlayerStep.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isCallLua(IntPtr l) {
		try {
			CPlayerStep self=(CPlayerStep)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isCallLua);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isCallLua(IntPtr l) {
		try {
			CPlayerStep self=(CPlayerStep)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isCallLua=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_endPos(IntPtr l) {
		try {
			CPlayerStep self=(CPlayerStep)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.endPos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_endPos(IntPtr l) {
		UnityEngine.Vector3 v;
		try {
			CPlayerStep self=(CPlayerStep)checkSelf(l);
			checkType(l,2,out v);
			self.endPos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// reg registers no setter for NEAR_RANGE, so it is read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_NEAR_RANGE(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CPlayerStep.NEAR_RANGE);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// reg gives MovePath no setter, so Lua can read it but cannot assign a new value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MovePath(IntPtr l) {
		try {
			CPlayerStep self=(CPlayerStep)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.MovePath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// For named members, the last addMember argument is true for instance members and false for
	/// static ones, which here are g_instance and NEAR_RANGE.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CPlayerStep");
		addMember(l,SetAvatar);
		addMember(l,GetAvatar);
		addMember(l,sendMove);
		addMember(l,APathMove);
		addMember(l,APathMoveByEnd);
		addMember(l,ClearPath);
		addMember(l,WaitPath);
		addMember(l,getInstance_s);
		addMember(l,"g_instance",get_g_instance,set_g_instance,false);
		addMember(l,"isCallLua",get_isCallLua,set_isCallLua,true);
		addMember(l,"endPos",get_endPos,set_endPos,true);
		addMember(l,"NEAR_RANGE",get_NEAR_RANGE,null,false);
		addMember(l,"MovePath",get_MovePath,null,true);
		// Setting MonoBehaviour as the parent type lets Lua lookups on a CPlayerStep fall back to
		// MonoBehaviour members.
		createTypeMetatable(l,null,typeof(CPlayerStep),typeof(UnityEngine.MonoBehaviour));
	}
}
