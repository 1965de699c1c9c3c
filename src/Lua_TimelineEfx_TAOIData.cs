/*
 * Binds TimelineEfx.TAOIData to Lua with a constructor and a single type field, exposed through a
 * getter and setter pair. reg creates the metatable without naming a base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TimelineEfx_TAOIData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			TimelineEfx.TAOIData o;
			// The parameterless constructor is used, and nothing is read from the stack to
			// initialise the object.
			o=new TimelineEfx.TAOIData();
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
	static public int get_type(IntPtr l) {
		try {
			TimelineEfx.TAOIData self=(TimelineEfx.TAOIData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.type);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_type(IntPtr l) {
		try {
			TimelineEfx.TAOIData self=(TimelineEfx.TAOIData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The field is assigned only after checkType succeeds, so a failed read leaves type
			// unchanged.
			self.type=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TimelineEfx.TAOIData");
		addMember(l,"type",get_type,set_type,true);
		// Only the constructor and the bound type are passed, unlike the TAOIAddPlayerData
		// binding, which names this type as its base.
		createTypeMetatable(l,constructor, typeof(TimelineEfx.TAOIData));
	}
}
