/*
 * Binds TimelineEfx.TAOIListData to Lua with a constructor and one aoilist member. Its getter
 * pushes the flag and the list, and its setter replaces the list with the value read from slot 2.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TimelineEfx_TAOIListData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			TimelineEfx.TAOIListData o;
			o=new TimelineEfx.TAOIListData();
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
	static public int get_aoilist(IntPtr l) {
		try {
			TimelineEfx.TAOIListData self=(TimelineEfx.TAOIListData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.aoilist);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_aoilist(IntPtr l) {
		try {
			TimelineEfx.TAOIListData self=(TimelineEfx.TAOIListData)checkSelf(l);
			// The element type is TimelineEfx.TAOIData, so the list is typed to the base class and
			// can hold derived records such as TimelineEfx.TAOIAddPlayerData.
			System.Collections.Generic.List<TimelineEfx.TAOIData> v;
			checkType(l,2,out v);
			// The field is replaced outright, so the object no longer holds the list it had before
			// this call.
			self.aoilist=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TimelineEfx.TAOIListData");
		addMember(l,"aoilist",get_aoilist,set_aoilist,true);
		// No base type is given for this class.
		createTypeMetatable(l,constructor, typeof(TimelineEfx.TAOIListData));
	}
}
