/*
 * Exposes UnitAnimation to Lua through SLua. Each static method is a native callback that reads
 * its arguments from the Lua stack, calls the matching constructor, method, field or property on
 * the C# object, and pushes the results back. Every callback pushes true first as a status flag,
 * then any return value, and returns how many values it pushed. Exceptions are caught and passed
 * to error instead. The reg method opens the UnitAnimation type table, adds each callback under
 * its Lua name, and closes the table with the metatable and constructor, so Lua code can only
 * reach these members after reg has run.
 */
using System;
using System.Collections.Generic;
using SLua;


/// <summary>
/// Preserve keeps this class and its callbacks through Unity's managed code stripping, even though
/// the callbacks are reached through registered delegates rather than direct C# calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnitAnimation : LuaObject {

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method under ahead-of-time
	/// compilation. Each callback below carries the same pair of attributes for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			UnitAnimation o;
			string a0;
			// Constructor arguments start at stack slot 2, and slot 1 is not read. For example, a
			// name, a float and an unsigned integer in slots 2 to 4 build one UnitAnimation, and
			// the callback returns 2 values: true and the new object.
			checkType(l,2,out a0);
			System.Single a1;
			checkType(l,3,out a1);
			System.UInt32 a2;
			checkType(l,4,out a2);
			o=new UnitAnimation(a0,a1,a2);
			// The status flag goes first so Lua receives true and then the object. The return
			// value tells Lua how many pushed values to take.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// The exception becomes a Lua error instead of crossing the native boundary, and
			// error's return value becomes this callback's result.
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int setClipLength(IntPtr l) {
		try {
			// checkSelf reads the object behind the userdata in slot 1. The cast throws if that
			// object is not a UnitAnimation, and the catch turns that into a Lua error.
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.Single a0;
			checkType(l,2,out a0);
			// The single float argument comes from slot 2, right after the object.
			self.setClipLength(a0);
			pushValue(l,true);
			// No value is produced, so only the status flag is returned: one value.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int setLoopTime(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			// setLoopTime takes no arguments, so nothing beyond slot 1 is read.
			self.setLoopTime();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getClipEvent(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.String a0;
			checkType(l,2,out a0);
			CClipEvent o;
			// The string in slot 2 selects the event. Whatever getClipEvent returns is pushed
			// after the flag, so the callback returns 2 values.
			o=self.getClipEvent(a0);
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
	static public int ClearClipEvent(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			// ClearClipEvent and clearClipEvent differ only in case. Lua keys are case-sensitive,
			// so reg binds each one separately and both can be called.
			self.ClearClipEvent();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int addClipEvent(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.String a0;
			checkType(l,2,out a0);
			System.String a1;
			checkType(l,3,out a1);
			System.Single a2;
			checkType(l,4,out a2);
			System.String a3;
			checkType(l,5,out a3);
			// The four arguments come from slots 2 to 5 in this order: string, string, float,
			// string. They are passed through in the same order.
			self.addClipEvent(a0,a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int removeClipEvent(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.String a0;
			checkType(l,2,out a0);
			// Only the string key in slot 2 is read.
			self.removeClipEvent(a0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int clearClipEvent(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			self.clearClipEvent();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int update(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			// update is called once per Lua call, and no time or delta value is passed from Lua.
			self.update();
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
			UnitAnimation self=(UnitAnimation)checkSelf(l);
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
	static public int get_CM_DIRECT(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			// Field getter: the flag plus the current string value, so 2 values.
			pushValue(l,self.CM_DIRECT);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_CM_DIRECT(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The new value comes from slot 2 because slot 1 holds the object. It is stored
			// without any further check in this callback.
			self.CM_DIRECT=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_CM_CROSSFABE(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			// Exposed to Lua under the same spelling as the C# field.
			pushValue(l,self.CM_CROSSFABE);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_CM_CROSSFABE(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.CM_CROSSFABE=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_crossMode(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			// crossMode is a field, separate from the CrossMode property further down. Lua reaches
			// each through its own key.
			pushValue(l,self.crossMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_crossMode(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.crossMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_fLength(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_fLength);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_fLength(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// Stores a float directly in m_fLength, without calling setClipLength.
			self.m_fLength=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_fTimePlay(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_fTimePlay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_fTimePlay(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// Overwrites m_fTimePlay with the float from slot 2.
			self.m_fTimePlay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_wrapMode(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			// The enum is pushed as its integer value, so Lua code reads and compares wrapMode as
			// a number.
			pushEnum(l,(int)self.wrapMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_wrapMode(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			UnityEngine.WrapMode v;
			// luaL_checkinteger raises a Lua error if slot 2 is not a number. The integer is then
			// cast straight to WrapMode, so passing 2 sets the member whose underlying value is 2.
			v = (UnityEngine.WrapMode)LuaDLL.luaL_checkinteger(l, 2);
			self.wrapMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isCrossMode(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			// Pushes the bool as a Lua boolean after the flag.
			pushValue(l,self.isCrossMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isCrossMode(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// The bool from slot 2 is assigned as given.
			self.isCrossMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_FadeFactor(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FadeFactor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_FadeFactor(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// Any float is accepted here, with no range applied in this callback.
			self.m_FadeFactor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_loopTime(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.loopTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_loopTime(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.Int32 v;
			// loopTime is read as Int32 from slot 2. This assignment does not go through the
			// setLoopTime method.
			checkType(l,2,out v);
			self.loopTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_uid(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_uid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_uid(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.UInt32 v;
			// m_uid is read as UInt32, the same type as the constructor's third argument.
			checkType(l,2,out v);
			self.m_uid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_lstClipEvent(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			// Pushes the List object held by the instance, not a Lua table built from its items.
			pushValue(l,self.m_lstClipEvent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_lstClipEvent(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.Collections.Generic.List<CClipEvent> v;
			// checkType converts the Lua value in slot 2 to List<CClipEvent>. The assignment
			// replaces the whole list reference held by the object.
			checkType(l,2,out v);
			self.m_lstClipEvent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_rate(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_rate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_rate(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// m_rate is set to the float from slot 2 as given.
			self.m_rate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_name(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_name(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Replaces name with the string from slot 2.
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_animationRatio(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			// Read-only from Lua: reg binds no setter for animationRatio.
			pushValue(l,self.animationRatio);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsPlaying(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			// Read-only: IsPlaying is computed or held on the C# side, and reg binds no setter.
			pushValue(l,self.IsPlaying);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsOver(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			// Read-only like IsPlaying, with only a getter bound in reg.
			pushValue(l,self.IsOver);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_CrossMode(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CrossMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_CrossMode(IntPtr l) {
		try {
			UnitAnimation self=(UnitAnimation)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns through the CrossMode property, which is bound separately from the crossMode
			// field above.
			self.CrossMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}



	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens the type table named UnitAnimation. Every addMember call until createTypeMetatable
		// adds to this table.
		getTypeTable(l,"UnitAnimation");
		// Methods are bound under their C# names, so the case-only pair ClearClipEvent and
		// clearClipEvent become two distinct Lua keys.
		addMember(l,setClipLength);
		addMember(l,setLoopTime);
		addMember(l,getClipEvent);
		addMember(l,ClearClipEvent);
		addMember(l,addClipEvent);
		addMember(l,removeClipEvent);
		addMember(l,clearClipEvent);
		addMember(l,update);
		addMember(l,reset);
		// Each entry gives the Lua key, the getter, the setter and true, which marks the member as
		// belonging to instances rather than to the type.
		addMember(l,"CM_DIRECT",get_CM_DIRECT,set_CM_DIRECT,true);
		addMember(l,"CM_CROSSFABE",get_CM_CROSSFABE,set_CM_CROSSFABE,true);
		addMember(l,"crossMode",get_crossMode,set_crossMode,true);
		addMember(l,"m_fLength",get_m_fLength,set_m_fLength,true);
		addMember(l,"m_fTimePlay",get_m_fTimePlay,set_m_fTimePlay,true);
		addMember(l,"wrapMode",get_wrapMode,set_wrapMode,true);
		addMember(l,"isCrossMode",get_isCrossMode,set_isCrossMode,true);
		addMember(l,"m_FadeFactor",get_m_FadeFactor,set_m_FadeFactor,true);
		addMember(l,"loopTime",get_loopTime,set_loopTime,true);
		addMember(l,"m_uid",get_m_uid,set_m_uid,true);
		addMember(l,"m_lstClipEvent",get_m_lstClipEvent,set_m_lstClipEvent,true);
		addMember(l,"m_rate",get_m_rate,set_m_rate,true);
		addMember(l,"name",get_name,set_name,true);
		// A null setter leaves the member readable but not assignable from Lua. animationRatio,
		// IsPlaying and IsOver are bound this way.
		addMember(l,"animationRatio",get_animationRatio,null,true);
		addMember(l,"IsPlaying",get_IsPlaying,null,true);
		addMember(l,"IsOver",get_IsOver,null,true);
		addMember(l,"CrossMode",get_CrossMode,set_CrossMode,true);
		// This call must come after all addMember calls. It closes the table opened by
		// getTypeTable and attaches constructor, so calling UnitAnimation from Lua creates a new
		// instance.
		createTypeMetatable(l,constructor, typeof(UnitAnimation));
	}
}
