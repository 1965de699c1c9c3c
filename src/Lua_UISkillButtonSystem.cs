/*
 * Exposes a UISkillButtonSystem component to Lua through SLua. Each static function is a native
 * callback: it reads the component from stack slot 1 and any arguments from slot 2 onward, then
 * acts on the component. On success it pushes true as a flag and returns how many values it
 * pushed: 1 for the flag alone, 2 for the flag plus a result. Any exception is passed to error
 * instead, so no C# exception escapes into Lua. reg builds the type table that maps Lua member
 * names to these callbacks, so none of them is reachable from Lua until reg has run for the state.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
/// <summary>
/// Preserve keeps Unity's build stripping from removing this class, whose callbacks are referenced
/// only through reg.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UISkillButtonSystem : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method under ahead-of-time
	/// compilation. It returns 2: the success flag, then the count from the component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int listActiveCount(IntPtr l) {
		try {
			// A wrong object in slot 1 makes checkSelf or the cast throw, and the catch reports it
			// through error.
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			var ret = self.listActiveCount();
			// The flag is pushed before the result so Lua sees success first. The return of 2
			// counts both values.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			// error reports the exception to Lua, and its return value is passed straight back as
			// the result count.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddBtnEventsPress(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.AddBtnEventsPress(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddBtnEventsClick(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.AddBtnEventsClick(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddBtnEventsClickDouble(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.AddBtnEventsClickDouble(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_EventCall_SkillBtn_Press(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			UISkillButtonSystem.sDelegate v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.EventCall_SkillBtn_Press = v;
			else if(op==1) self.EventCall_SkillBtn_Press += v;
			else if(op==2) self.EventCall_SkillBtn_Press -= v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_EventCall_SkillBtn_PressRelease(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			UISkillButtonSystem.sDelegate v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.EventCall_SkillBtn_PressRelease = v;
			else if(op==1) self.EventCall_SkillBtn_PressRelease += v;
			else if(op==2) self.EventCall_SkillBtn_PressRelease -= v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_EventCall_SkillBtn_Click(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			UISkillButtonSystem.sDelegate v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.EventCall_SkillBtn_Click = v;
			else if(op==1) self.EventCall_SkillBtn_Click += v;
			else if(op==2) self.EventCall_SkillBtn_Click -= v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_EventCall_SkillBtn_Click_Double(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			UISkillButtonSystem.sDelegate v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.EventCall_SkillBtn_Click_Double = v;
			else if(op==1) self.EventCall_SkillBtn_Click_Double += v;
			else if(op==2) self.EventCall_SkillBtn_Click_Double -= v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_value(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_value(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_start_angle(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.start_angle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_start_angle(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.start_angle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_distance(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.distance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_distance(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.distance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_int_angle(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.int_angle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_int_angle(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.int_angle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_goArrowDown(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.goArrowDown);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_goArrowDown(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.goArrowDown=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_goArrowUp(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.goArrowUp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_goArrowUp(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.goArrowUp=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_limitDownAngle(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.limitDownAngle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_limitDownAngle(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.limitDownAngle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_limitUpAngle(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.limitUpAngle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_limitUpAngle(IntPtr l) {
		try {
			UISkillButtonSystem self = (UISkillButtonSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.limitUpAngle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UISkillButtonSystem");
		addMember(l,listActiveCount);
		addMember(l,AddBtnEventsPress);
		addMember(l,AddBtnEventsClick);
		addMember(l,AddBtnEventsClickDouble);
		// A null getter makes the four events write-only from Lua: they take assignments through
		// their setters, but cannot be read.
		addMember(l,"EventCall_SkillBtn_Press",null,set_EventCall_SkillBtn_Press,true);
		addMember(l,"EventCall_SkillBtn_PressRelease",null,set_EventCall_SkillBtn_PressRelease,true);
		addMember(l,"EventCall_SkillBtn_Click",null,set_EventCall_SkillBtn_Click,true);
		addMember(l,"EventCall_SkillBtn_Click_Double",null,set_EventCall_SkillBtn_Click_Double,true);
		addMember(l,"value",get_value,set_value,true);
		addMember(l,"start_angle",get_start_angle,set_start_angle,true);
		addMember(l,"distance",get_distance,set_distance,true);
		addMember(l,"int_angle",get_int_angle,set_int_angle,true);
		addMember(l,"goArrowDown",get_goArrowDown,set_goArrowDown,true);
		addMember(l,"goArrowUp",get_goArrowUp,set_goArrowUp,true);
		addMember(l,"limitDownAngle",get_limitDownAngle,set_limitDownAngle,true);
		addMember(l,"limitUpAngle",get_limitUpAngle,set_limitUpAngle,true);
		// Giving MonoBehaviour as the parent type links this metatable to the base binding, so
		// members not listed here are looked up there.
		createTypeMetatable(l,null, typeof(UISkillButtonSystem),typeof(UnityEngine.MonoBehaviour));
	}
}
