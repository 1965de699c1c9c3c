/*
 * Exposes the CEfxManager component to Lua scripts through SLua. Each static function here is a
 * Lua-callable wrapper: it reads arguments from the Lua stack, calls the matching C# method or
 * touches the matching field, and pushes results back. Every wrapper pushes true first as a
 * success flag, then any return value, and returns the number of values pushed. Exceptions are
 * caught and handed to error, whose return value becomes the result count. Nothing is reachable
 * from Lua until reg fills the type table and builds its metatable.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CEfxManager : LuaObject {
	/// <summary>
	/// No self is read here: the call goes to the static CEfxManager.getInstance, and its return
	/// value follows the true flag as the second of two results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=CEfxManager.getInstance();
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
	static public int getEfxByKey(IntPtr l) {
		try {
			// checkSelf takes the CEfxManager instance from stack slot 1, which is why the key
			// string comes from slot 2; getGoEfxByKey below uses the same layout.
			CEfxManager self=(CEfxManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.getEfxByKey(a1);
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
	static public int getGoEfxByKey(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.getGoEfxByKey(a1);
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
	static public int getEfxByNameAndPos(IntPtr l) {
		try {
			// A call written as mgr:getEfxByNameAndPos(name, x, y) puts self in slot 1, the string
			// in slot 2 and the two Single values in slots 3 and 4, matching the checkType indices
			// below.
			CEfxManager self=(CEfxManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			var ret=self.getEfxByNameAndPos(a1,a2,a3);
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
	static public int preLoadEfxASync(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			// The callback is kept as an SLua.LuaFunction and passed on as such, unlike
			// getEffectAsyn, which turns its callback slot into a C# delegate.
			SLua.LuaFunction a3;
			checkType(l,4,out a3);
			System.Boolean a4;
			checkType(l,5,out a4);
			// preLoadEfxASync returns nothing, so only the success flag is pushed and 1 is
			// returned.
			self.preLoadEfxASync(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getEffect(IntPtr l) {
		try {
			// Overloads are told apart by stack size alone, self included: mgr:getEffect("fx", t,
			// true) gives 4 and calls the three-argument form, while a fourth boolean gives 5.
			// Types play no part in the choice, so a wrong type only shows up in checkType.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==4){
				CEfxManager self=(CEfxManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.Transform a2;
				checkType(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				var ret=self.getEffect(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==5){
				CEfxManager self=(CEfxManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.Transform a2;
				checkType(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				System.Boolean a4;
				checkType(l,5,out a4);
				var ret=self.getEffect(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Any other stack size, such as 3 when the boolean is left off, ends here: false and a
			// message are pushed as the two results, with no exception raised.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function getEffect to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getEffectAsyn(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.Transform a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			EVENT_EFX_ELEMENT a4;
			// checkDelegate converts the Lua value in slot 5 to an EVENT_EFX_ELEMENT delegate;
			// slots 6 and 7 are plain System.Object and slot 8 is Int32, so a full call fills
			// eight slots.
			checkDelegate(l,5,out a4);
			System.Object a5;
			checkType(l,6,out a5);
			System.Object a6;
			checkType(l,7,out a6);
			System.Int32 a7;
			checkType(l,8,out a7);
			self.getEffectAsyn(a1,a2,a3,a4,a5,a6,a7);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Recycle(IntPtr l) {
		try {
			// Recycle takes an FXController from slot 2 and a boolean from slot 3; DeletePool and
			// createAndPlay below take just the FXController.
			CEfxManager self=(CEfxManager)checkSelf(l);
			FXController a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.Recycle(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DeletePool(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			FXController a1;
			checkType(l,2,out a1);
			self.DeletePool(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int createAndPlay(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			FXController a1;
			checkType(l,2,out a1);
			self.createAndPlay(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int freeEfxBuffer(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			// Nothing beyond self is read and the stack size is never checked, so extra Lua
			// arguments are ignored; clearAllEfxBuff behaves the same way.
			self.freeEfxBuffer();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int clearAllEfxBuff(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			self.clearAllEfxBuff();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddToFastDic(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			FXController a2;
			checkType(l,3,out a2);
			// The string key from slot 2 and the FXController from slot 3 go straight to
			// AddToFastDic; RemoveFromFastDic and getGoEfxByFastDic read only a string from slot
			// 2.
			self.AddToFastDic(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RemoveFromFastDic(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.RemoveFromFastDic(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getGoEfxByFastDic(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.getGoEfxByFastDic(a1);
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
	static public int nrintLog(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.nrintLog(a1);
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
			// g_instance is static, so no checkSelf runs and nothing on the stack is inspected
			// before the field's value is pushed.
			pushValue(l,true);
			pushValue(l,CEfxManager.g_instance);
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
			CEfxManager v;
			// The value is in slot 2 because slot 1 holds the receiver of the assignment, even for
			// this static field; every later reader sees the new g_instance.
			checkType(l,2,out v);
			CEfxManager.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_efxOff(IntPtr l) {
		try {
			// Instance field accessors share one shape: a getter pushes true and the field (2
			// results), and a setter reads slot 2, assigns, and pushes only true (1 result).
			CEfxManager self=(CEfxManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.efxOff);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_efxOff(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.efxOff=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curShowCount(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curShowCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curShowCount(IntPtr l) {
		try {
			CEfxManager self=(CEfxManager)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The Int32 from slot 2 is stored unchanged; nothing here bounds curShowCount.
			self.curShowCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable must come first, since each addMember adds to the table it prepared, and
		// createTypeMetatable must come last.
		getTypeTable(l,"CEfxManager");
		addMember(l,getInstance_s);
		addMember(l,getEfxByKey);
		addMember(l,getGoEfxByKey);
		addMember(l,getEfxByNameAndPos);
		addMember(l,preLoadEfxASync);
		addMember(l,getEffect);
		addMember(l,getEffectAsyn);
		addMember(l,Recycle);
		addMember(l,DeletePool);
		addMember(l,createAndPlay);
		addMember(l,freeEfxBuffer);
		addMember(l,clearAllEfxBuff);
		addMember(l,AddToFastDic);
		addMember(l,RemoveFromFastDic);
		addMember(l,getGoEfxByFastDic);
		addMember(l,nrintLog);
		// The last argument is false for g_instance, registering it as a static member, and true
		// for efxOff and curShowCount, which are read and written per instance.
		addMember(l,"g_instance",get_g_instance,set_g_instance,false);
		addMember(l,"efxOff",get_efxOff,set_efxOff,true);
		addMember(l,"curShowCount",get_curShowCount,set_curShowCount,true);
		// null is passed in place of a constructor function, and MonoBehaviour is named as the
		// parent type for inherited members.
		createTypeMetatable(l,null, typeof(CEfxManager),typeof(UnityEngine.MonoBehaviour));
	}
}
