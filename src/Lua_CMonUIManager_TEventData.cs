/*
 * Exposes the value type CMonUIManager.TEventData to Lua through SLua: a constructor plus a getter
 * and setter for each of its three fields, all registered by reg. Each callback reads its
 * arguments from the Lua stack at l and pushes true ahead of any result. Exceptions go to error.
 */
using System;
using SLua;
using UnityEngine.Scripting;

[UnityEngine.Scripting.Preserve]
public class Lua_CMonUIManager_TEventData : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l)
	{
		try
		{
			CMonUIManager.TEventData o;
			o=new CMonUIManager.TEventData();
			// The leading true is a success flag, so this returns 2: the flag, then the new value.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_objTarget(IntPtr l)
	{
		try
		{
			CMonUIManager.TEventData self;
			// Argument 1 is the TEventData being read. Its field is pushed after the flag, giving
			// two results.
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.m_objTarget);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_objTarget(IntPtr l)
	{
		try
		{
			CMonUIManager.TEventData self;
			checkValueType(l,1,out self);
			object v;
			checkType(l,2,out v);
			self.m_objTarget=v;
			// self is a local value, so the assignment above changes only that local. setBack
			// passes the changed value for slot 1 so Lua sees the new field. Only the flag is
			// returned.
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_strTargetKey(IntPtr l)
	{
		try
		{
			CMonUIManager.TEventData self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.m_strTargetKey);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_strTargetKey(IntPtr l)
	{
		try
		{
			CMonUIManager.TEventData self;
			checkValueType(l,1,out self);
			string v;
			// Argument 2 must convert to string. A failed check throws into the catch and is
			// reported through error.
			checkType(l,2,out v);
			self.m_strTargetKey=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_strViewName(IntPtr l)
	{
		try
		{
			CMonUIManager.TEventData self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.m_strViewName);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_strViewName(IntPtr l)
	{
		try
		{
			CMonUIManager.TEventData self;
			checkValueType(l,1,out self);
			string v;
			checkType(l,2,out v);
			self.m_strViewName=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"CMonUIManager.TEventData");
		addMember(l,"m_objTarget",get_m_objTarget,set_m_objTarget,true);
		addMember(l,"m_strTargetKey",get_m_strTargetKey,set_m_strTargetKey,true);
		addMember(l,"m_strViewName",get_m_strViewName,set_m_strViewName,true);
		// Passes constructor and System.ValueType as the base type for the table that getTypeTable
		// opened and the three addMember calls filled.
		createTypeMetatable(l,constructor, typeof(CMonUIManager.TEventData),typeof(System.ValueType));
	}
}
