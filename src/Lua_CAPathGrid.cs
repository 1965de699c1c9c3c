/*
 * Binds CAPathGrid to Lua: a constructor, the static getInstance accessor and two grid queries.
 * IsWalkable is overloaded, so its callback picks the C# overload by how many values are on the
 * Lua stack.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CAPathGrid : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CAPathGrid o;
			o=new CAPathGrid();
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
	static public int getInstance_s(IntPtr l) {
		try {
			var ret=CAPathGrid.getInstance();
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
	static public int IsWalkable(IntPtr l) {
		try {
			// lua_gettop counts the object as well: grid:IsWalkable(pos) gives 2 and calls the
			// Vector3 overload, while grid:IsWalkable(3, 4) gives 3 and calls the overload that
			// takes two ints.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				CAPathGrid self=(CAPathGrid)checkSelf(l);
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				var ret=self.IsWalkable(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				CAPathGrid self=(CAPathGrid)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.IsWalkable(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Any other count raises no exception: it returns false and a message string, the same
			// two-value shape as a success.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function IsWalkable to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsWall(IntPtr l) {
		try {
			CAPathGrid self=(CAPathGrid)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			var ret=self.IsWall(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CAPathGrid");
		addMember(l,getInstance_s);
		addMember(l,IsWalkable);
		addMember(l,IsWall);
		// A constructor is passed, so Lua can create a CAPathGrid directly as well as fetch one
		// through getInstance.
		createTypeMetatable(l,constructor, typeof(CAPathGrid));
	}
}
