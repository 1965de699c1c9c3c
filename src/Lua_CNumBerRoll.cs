/*
 * Exposes five fields of the CNumBerRoll component to Lua as read and write instance properties:
 * speed, itemList, endPos, index and rollTimes. Getters push a true flag and the value. Setters
 * read index 2, convert it to the field's type and assign it. itemList uses checkArray because it
 * holds an array of Transforms and not a single value. reg registers the five properties and
 * chains the metatable to MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CNumBerRoll : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_speed(IntPtr l) {
		try {
			CNumBerRoll self=(CNumBerRoll)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.speed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_speed(IntPtr l) {
		try {
			CNumBerRoll self=(CNumBerRoll)checkSelf(l);
			// speed is read as Single, while index and rollTimes below are read as Int32.
			System.Single v;
			checkType(l,2,out v);
			self.speed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_itemList(IntPtr l) {
		try {
			CNumBerRoll self=(CNumBerRoll)checkSelf(l);
			pushValue(l,true);
			// The array reference itself is pushed. Lua sees the Transforms that the component
			// currently holds.
			pushValue(l,self.itemList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_itemList(IntPtr l) {
		try {
			CNumBerRoll self=(CNumBerRoll)checkSelf(l);
			// checkArray builds a Transform array from the Lua value at index 2. The assignment
			// then replaces the component's whole array, so no single element is changed in place.
			UnityEngine.Transform[] v;
			checkArray(l,2,out v);
			self.itemList=v;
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
			CNumBerRoll self=(CNumBerRoll)checkSelf(l);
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
		try {
			CNumBerRoll self=(CNumBerRoll)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.endPos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_index(IntPtr l) {
		try {
			CNumBerRoll self=(CNumBerRoll)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.index);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_index(IntPtr l) {
		try {
			CNumBerRoll self=(CNumBerRoll)checkSelf(l);
			// index is stored exactly as given, with no bounds check in the binding against the
			// length of itemList.
			System.Int32 v;
			checkType(l,2,out v);
			self.index=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_rollTimes(IntPtr l) {
		try {
			CNumBerRoll self=(CNumBerRoll)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rollTimes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_rollTimes(IntPtr l) {
		try {
			CNumBerRoll self=(CNumBerRoll)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rollTimes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CNumBerRoll");
		addMember(l,"speed",get_speed,set_speed,true);
		addMember(l,"itemList",get_itemList,set_itemList,true);
		addMember(l,"endPos",get_endPos,set_endPos,true);
		addMember(l,"index",get_index,set_index,true);
		addMember(l,"rollTimes",get_rollTimes,set_rollTimes,true);
		createTypeMetatable(l,null, typeof(CNumBerRoll),typeof(UnityEngine.MonoBehaviour));
	}
}
