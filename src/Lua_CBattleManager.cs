/*
 * Exposes CBattleManager, a MonoBehaviour, to Lua through SLua. Replies follow the same
 * convention: a true status plus any results, or an error reply from each wrapper's catch block.
 * Three wrappers, setOffsetValue, initAnimationCurve and initPauseList, choose a C# overload by
 * counting stack slots with lua_gettop, a count that includes self. When neither count matches,
 * they reply with false and a message. Static members (getInstance_s, getAnimationCurve_s and the
 * g_instance property) read no self. reg registers these members, three properties, and a
 * metatable with no constructor whose parent is MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CBattleManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			// This is static, so no self is read; the stack only receives the status and the
			// returned instance.
			var ret=CBattleManager.getInstance();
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
	static public int SetDamageList(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			System.Object a1;
			// Declaring the first parameter as System.Object lets slot 2 hold any Lua value that
			// SLua can convert to an object; the Single follows in slot 3.
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.SetDamageList(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsReadyFollowBlood(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			var ret=self.IsReadyFollowBlood();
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
	static public int loadFollowBlood(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.loadFollowBlood(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int setOffsetValue(IntPtr l) {
		try {
			// argc includes self in slot 1. For example, mgr:setOffsetValue(a,b,c,d,e,f,g,h) gives
			// 9 and takes the eight-float branch, while mgr:setOffsetValue(i,j,a,b,c,d) gives 7
			// and takes the two-int branch.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==9){
				CBattleManager self=(CBattleManager)checkSelf(l);
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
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
				self.setOffsetValue(a1,a2,a3,a4,a5,a6,a7,a8);
				pushValue(l,true);
				return 1;
			}
			else if(argc==7){
				CBattleManager self=(CBattleManager)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Single a5;
				checkType(l,6,out a5);
				System.Single a6;
				checkType(l,7,out a6);
				self.setOffsetValue(a1,a2,a3,a4,a5,a6);
				pushValue(l,true);
				return 1;
			}
			// When no overload matches, the wrapper reports failure as false plus a message string
			// instead of throwing, so it returns 2.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function setOffsetValue to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int initAnimationCurve(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Both branches are chosen by count alone. With 8 slots, self is followed by six
			// LuaTables and a Boolean; with 7 slots, self is followed by two Int32s, three
			// LuaTables and a Boolean. A wrong type in a matched slot fails inside checkType.
			if(argc==8){
				CBattleManager self=(CBattleManager)checkSelf(l);
				SLua.LuaTable a1;
				checkType(l,2,out a1);
				SLua.LuaTable a2;
				checkType(l,3,out a2);
				SLua.LuaTable a3;
				checkType(l,4,out a3);
				SLua.LuaTable a4;
				checkType(l,5,out a4);
				SLua.LuaTable a5;
				checkType(l,6,out a5);
				SLua.LuaTable a6;
				checkType(l,7,out a6);
				System.Boolean a7;
				checkType(l,8,out a7);
				self.initAnimationCurve(a1,a2,a3,a4,a5,a6,a7);
				pushValue(l,true);
				return 1;
			}
			else if(argc==7){
				CBattleManager self=(CBattleManager)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				SLua.LuaTable a3;
				checkType(l,4,out a3);
				SLua.LuaTable a4;
				checkType(l,5,out a4);
				SLua.LuaTable a5;
				checkType(l,6,out a5);
				System.Boolean a6;
				checkType(l,7,out a6);
				self.initAnimationCurve(a1,a2,a3,a4,a5,a6);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function initAnimationCurve to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getAnimationCurve_s(IntPtr l) {
		try {
			SLua.LuaTable a1;
			// This static wrapper reads its only argument from slot 1, because there is no self to
			// skip.
			checkType(l,1,out a1);
			var ret=CBattleManager.getAnimationCurve(a1);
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
	static public int initPauseList(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// With 3 slots, the call carries self, a LuaTable and a Boolean; with 5 slots, it
			// carries self, two Int32s, a LuaTable and a Boolean. Any other count falls through to
			// the false reply.
			if(argc==3){
				CBattleManager self=(CBattleManager)checkSelf(l);
				SLua.LuaTable a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				self.initPauseList(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				CBattleManager self=(CBattleManager)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				SLua.LuaTable a3;
				checkType(l,4,out a3);
				System.Boolean a4;
				checkType(l,5,out a4);
				self.initPauseList(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function initPauseList to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int onFollowBlood(IntPtr l) {
		try {
			// onFollowBlood has a single signature, so no count check is made. Its twelve
			// arguments are read from slots 2 to 13 in the order UInt32, UInt32, Boolean, Int32,
			// Single, Single, String, Int32, String, Single, Single, Boolean.
			CBattleManager self=(CBattleManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			System.UInt32 a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			System.Int32 a4;
			checkType(l,5,out a4);
			System.Single a5;
			checkType(l,6,out a5);
			System.Single a6;
			checkType(l,7,out a6);
			System.String a7;
			checkType(l,8,out a7);
			System.Int32 a8;
			checkType(l,9,out a8);
			System.String a9;
			checkType(l,10,out a9);
			System.Single a10;
			checkType(l,11,out a10);
			System.Single a11;
			checkType(l,12,out a11);
			System.Boolean a12;
			checkType(l,13,out a12);
			self.onFollowBlood(a1,a2,a3,a4,a5,a6,a7,a8,a9,a10,a11,a12);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearFollowBlood(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			self.ClearFollowBlood();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearFollowBloodHJ(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			self.ClearFollowBloodHJ();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetGameCamera(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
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
	static public int SetUICamera(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			UnityEngine.Camera a1;
			checkType(l,2,out a1);
			self.SetUICamera(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetHuanjingGameCamera(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			UnityEngine.Camera a1;
			checkType(l,2,out a1);
			self.SetHuanjingGameCamera(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetHuanjingUICamera(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			UnityEngine.Camera a1;
			checkType(l,2,out a1);
			self.SetHuanjingUICamera(a1);
			pushValue(l,true);
			return 1;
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
			// The static field is read through the class, with no self taken from the stack.
			pushValue(l,CBattleManager.g_instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_g_instance(IntPtr l) {
		try {
			CBattleManager v;
			// The static setter still reads the new value from slot 2, the same position instance
			// setters use.
			checkType(l,2,out v);
			CBattleManager.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_followContent(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.followContent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_followContent(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.followContent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_followContentHJ(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.followContentHJ);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_followContentHJ(IntPtr l) {
		try {
			CBattleManager self=(CBattleManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.followContentHJ=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CBattleManager");
		addMember(l,getInstance_s);
		addMember(l,SetDamageList);
		addMember(l,IsReadyFollowBlood);
		addMember(l,loadFollowBlood);
		addMember(l,setOffsetValue);
		addMember(l,initAnimationCurve);
		addMember(l,getAnimationCurve_s);
		addMember(l,initPauseList);
		addMember(l,onFollowBlood);
		addMember(l,ClearFollowBlood);
		addMember(l,ClearFollowBloodHJ);
		addMember(l,SetGameCamera);
		addMember(l,SetUICamera);
		addMember(l,SetHuanjingGameCamera);
		addMember(l,SetHuanjingUICamera);
		// The final false registers g_instance as a static property, matching the class-level
		// access in its getter and setter; the two instance properties after it use true.
		addMember(l,"g_instance",get_g_instance,set_g_instance,false);
		addMember(l,"followContent",get_followContent,set_followContent,true);
		addMember(l,"followContentHJ",get_followContentHJ,set_followContentHJ,true);
		// The null constructor registers no Lua constructor for this type. Naming MonoBehaviour as
		// the parent type gives SLua a base type for member lookup.
		createTypeMetatable(l,null, typeof(CBattleManager),typeof(UnityEngine.MonoBehaviour));
	}
}
