/*
 * Makes TimelineEfx.TAOIAddPlayerData constructible, readable and writable from Lua. The
 * constructor wrapper creates an instance with the parameterless constructor. Each of the fourteen
 * fields has a getter that pushes the success flag and the value, and a setter that reads slot 2
 * as the field's C# type and assigns it. reg binds every pair under the field's own name and
 * creates the metatable, naming TimelineEfx.TAOIData, bound by Lua_TimelineEfx_TAOIData, as the
 * base type. Every wrapper routes exceptions to error.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TimelineEfx_TAOIAddPlayerData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData o;
			// No Lua arguments are read to fill the new object; its fields are set afterwards
			// through the setters.
			o=new TimelineEfx.TAOIAddPlayerData();
			pushValue(l,true);
			pushValue(l,o);
			// There are two results: the success flag, then the new object.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_nPlayerID(IntPtr l) {
		try {
			// checkSelf reads the receiver from slot 1. A receiver of another type makes the cast
			// throw, which the catch reports.
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_nPlayerID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_nPlayerID(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.UInt32 v;
			// m_nPlayerID is read as UInt32, the only unsigned field in this binding; the other
			// numeric fields are Int32.
			checkType(l,2,out v);
			self.m_nPlayerID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_server_id(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.server_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_server_id(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.Int32 v;
			// server_id and server_name_id are separate Int32 fields, each with its own getter and
			// setter, and server_name is a third, string-typed one.
			checkType(l,2,out v);
			self.server_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_server_name_id(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.server_name_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_server_name_id(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Like the other setters, this one assigns only after checkType returns, so a failed
			// read leaves the field unchanged.
			self.server_name_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_server_name(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.server_name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_server_name(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// server_name, m_strName, m_strGuildName, m_partnerName and actor_name are the string
			// fields, and each setter reads slot 2 as System.String.
			self.server_name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_strName(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_strName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_strName(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.m_strName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_pos(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			// m_pos is pushed as a TimelineEfx.TPosition, and how it appears in Lua is left to
			// pushValue.
			pushValue(l,self.m_pos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_pos(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			TimelineEfx.TPosition v;
			// The setter reads slot 2 as a whole TimelineEfx.TPosition and assigns it in one step.
			// There is no separate setter for its parts here.
			checkType(l,2,out v);
			self.m_pos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_vecAttr(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			// The whole List<TAvatarAttr> is pushed in one call rather than element by element.
			pushValue(l,self.m_vecAttr);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_vecAttr(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.Collections.Generic.List<TimelineEfx.TAvatarAttr> v;
			// checkType must produce a List<TimelineEfx.TAvatarAttr> from slot 2. The field is
			// replaced, not merged, so the object no longer holds the previous list.
			checkType(l,2,out v);
			self.m_vecAttr=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_strGuildName(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_strGuildName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_strGuildName(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.m_strGuildName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_nGuildJob(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_nGuildJob);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_nGuildJob(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// m_nGuildJob and m_nGuildID are both Int32 and stored without any check.
			self.m_nGuildJob=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_nGuildID(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_nGuildID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_nGuildID(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.m_nGuildID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_partnerName(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_partnerName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_partnerName(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.m_partnerName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_main_id(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.main_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_main_id(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// main_id is another Int32 field, read from slot 2 and assigned as given.
			self.main_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_actor_name(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.actor_name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_actor_name(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.actor_name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_is_use(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			pushValue(l,true);
			// is_use is an Int32, not a Boolean, so Lua reads and writes it as a number.
			pushValue(l,self.is_use);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_is_use(IntPtr l) {
		try {
			TimelineEfx.TAOIAddPlayerData self=(TimelineEfx.TAOIAddPlayerData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Any Int32 is accepted here, including values other than 0 and 1.
			self.is_use=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TimelineEfx.TAOIAddPlayerData");
		// Each field is registered under the same name as the C# field, with true marking it as an
		// instance member.
		addMember(l,"m_nPlayerID",get_m_nPlayerID,set_m_nPlayerID,true);
		addMember(l,"server_id",get_server_id,set_server_id,true);
		addMember(l,"server_name_id",get_server_name_id,set_server_name_id,true);
		addMember(l,"server_name",get_server_name,set_server_name,true);
		addMember(l,"m_strName",get_m_strName,set_m_strName,true);
		addMember(l,"m_pos",get_m_pos,set_m_pos,true);
		addMember(l,"m_vecAttr",get_m_vecAttr,set_m_vecAttr,true);
		addMember(l,"m_strGuildName",get_m_strGuildName,set_m_strGuildName,true);
		addMember(l,"m_nGuildJob",get_m_nGuildJob,set_m_nGuildJob,true);
		addMember(l,"m_nGuildID",get_m_nGuildID,set_m_nGuildID,true);
		addMember(l,"m_partnerName",get_m_partnerName,set_m_partnerName,true);
		addMember(l,"main_id",get_main_id,set_main_id,true);
		addMember(l,"actor_name",get_actor_name,set_actor_name,true);
		addMember(l,"is_use",get_is_use,set_is_use,true);
		// Passing the constructor wrapper lets Lua create instances from the type, and
		// TimelineEfx.TAOIData is declared as the base type.
		createTypeMetatable(l,constructor, typeof(TimelineEfx.TAOIAddPlayerData),typeof(TimelineEfx.TAOIData));
	}
}
