/*
 * Exposes UIScrollAnimationList to Lua scripts through SLua. Each static function receives the Lua
 * state pointer, reads the target component with checkSelf from stack slot 1 and any arguments
 * from slot 2 onward, then calls the matching C# member. On success it pushes true as a status
 * flag, followed by any result, and returns how many values it pushed. An exception becomes a Lua
 * error through error(l,e). reg must run while the Lua state is being set up; it ties every
 * function to a member name in the type's table.
 */
using System;
using SLua;
using UnityEngine.Scripting;

/// <summary>
/// Preserve stops Unity's code stripping from removing this class, which is reached only by name
/// and through reg, never by a direct call.
/// </summary>
[Preserve]
public class Lua_UIScrollAnimationList : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as a native callback so ahead-of-time compiled builds
	/// can hand it to Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int OnInit(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			System.Action<UnityEngine.GameObject,object> a1;
			// The three callbacks come from stack slots 2, 3 and 4 in that order, so a Lua call
			// must pass them in the same order as OnInit declares them.
			checkDelegate(l,2,out a1);
			System.Action<UnityEngine.GameObject,object> a2;
			checkDelegate(l,3,out a2);
			System.Action<UnityEngine.GameObject,object> a3;
			checkDelegate(l,4,out a3);
			self.OnInit(a1,a2,a3);
			// A call with no C# return value still pushes true and returns 1, so Lua always gets
			// the status flag as its first value.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// error pushes the failure to Lua and supplies the return count, so the catch ends the
			// call without another push.
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int OnRefresh(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			UnityEngine.GameObject[] a1;
			// The array is read from slot 2 and the integer from slot 3, matching the parameter
			// order of OnRefresh.
			checkArray(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.OnRefresh(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int JumpToCenter(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// The Int32 check runs before the GameObject check, so a Lua number always selects the
			// index overload.
			if(matchType(l,argc,2,typeof(System.Int32))){
				UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				self.JumpToCenter(a1);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.GameObject))){
				UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
				UnityEngine.GameObject a1;
				checkType(l,2,out a1);
				self.JumpToCenter(a1);
				pushValue(l,true);
				return 1;
			}
			// When neither overload matches, the call returns false and a message instead of
			// throwing, so Lua gets two values and no error is raised.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function JumpToCenter to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int get_curveValue(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curveValue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int set_curveValue(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			float v;
			// The new value is read from slot 2; slot 1 holds the component being changed.
			checkType(l,2,out v);
			self.curveValue=v;
			// Setters return only the status flag, because an assignment produces no value for
			// Lua.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int get_scaleValue(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scaleValue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int set_scaleValue(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.scaleValue=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int get_alphaValue(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.alphaValue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int set_alphaValue(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.alphaValue=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int get_offsetValue(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.offsetValue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int set_offsetValue(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.offsetValue=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int get_isLoop(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isLoop);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int set_isLoop(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isLoop=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int get_loopCount(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.loopCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int set_loopCount(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.loopCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int get_grid(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			pushValue(l,true);
			// A Unity object reference is pushed as-is, so Lua gets the same UIGrid instance the
			// component holds.
			pushValue(l,self.grid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int set_grid(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			UIGrid v;
			checkType(l,2,out v);
			self.grid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int get_mItem(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mItem);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int set_mItem(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.mItem=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int get_isUsedRote(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isUsedRote);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute()]
	static public int set_isUsedRote(IntPtr l) {
		try {
			UIScrollAnimationList self=(UIScrollAnimationList)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isUsedRote=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[PreserveAttribute()]
	static public void reg(IntPtr l) {
		// Opens the table named UIScrollAnimationList; every addMember call below writes into it,
		// so this call must come first.
		getTypeTable(l,"UIScrollAnimationList");
		// Methods are registered under their C# method names, which is why each wrapper carries
		// the same name as the member it calls.
		addMember(l,OnInit);
		addMember(l,OnRefresh);
		addMember(l,JumpToCenter);
		// Each property pairs a getter and a setter under the field name, and the final true
		// registers it as an instance member read through an object.
		addMember(l,"curveValue",get_curveValue,set_curveValue,true);
		addMember(l,"scaleValue",get_scaleValue,set_scaleValue,true);
		addMember(l,"alphaValue",get_alphaValue,set_alphaValue,true);
		addMember(l,"offsetValue",get_offsetValue,set_offsetValue,true);
		addMember(l,"isLoop",get_isLoop,set_isLoop,true);
		addMember(l,"loopCount",get_loopCount,set_loopCount,true);
		addMember(l,"grid",get_grid,set_grid,true);
		addMember(l,"mItem",get_mItem,set_mItem,true);
		addMember(l,"isUsedRote",get_isUsedRote,set_isUsedRote,true);
		// Must follow every addMember call, because it finishes the table as a metatable. null
		// takes the place of a constructor, so Lua cannot create this type directly, and
		// MonoBehaviour is set as the parent type so inherited members resolve through it.
		createTypeMetatable(l,null, typeof(UIScrollAnimationList),typeof(UnityEngine.MonoBehaviour));
	}
}
