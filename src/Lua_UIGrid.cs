/*
 * Exposes UIGrid to Lua as one method, Reposition, and five read-write properties: arrangement,
 * maxPerLine, cellWidth, cellHeight and repositionNow. Every wrapper fetches the grid from the
 * first stack slot, touches one member and returns a leading success flag. Any exception is passed
 * to error rather than propagating through the native callback. Enum values cross as plain
 * integers in both directions. The type is registered with UIWidgetContainer as its base, so
 * members of that class stay reachable on grids.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIGrid : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Reposition(IntPtr l) {
		try {
			UIGrid self=(UIGrid)checkSelf(l);
			// Reposition takes no arguments beyond self, so only the success flag is returned.
			self.Reposition();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_arrangement(IntPtr l) {
		try {
			UIGrid self=(UIGrid)checkSelf(l);
			pushValue(l,true);
			// The enum is cast to its integer value, so an arrangement whose underlying value is 1
			// arrives in Lua as the number 1.
			pushEnum(l,(int)self.arrangement);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_arrangement(IntPtr l) {
		try {
			UIGrid self=(UIGrid)checkSelf(l);
			UIGrid.Arrangement v;
			// checkEnum reads slot 2 back into UIGrid.Arrangement, mirroring the integer form that
			// get_arrangement produces.
			checkEnum(l,2,out v);
			self.arrangement=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxPerLine(IntPtr l) {
		try {
			UIGrid self=(UIGrid)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxPerLine);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maxPerLine(IntPtr l) {
		try {
			UIGrid self=(UIGrid)checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the new value; slot 1 is the grid itself, already taken by checkSelf.
			checkType(l,2,out v);
			self.maxPerLine=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_cellWidth(IntPtr l) {
		try {
			UIGrid self=(UIGrid)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cellWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_cellWidth(IntPtr l) {
		try {
			UIGrid self=(UIGrid)checkSelf(l);
			System.Single v;
			// cellWidth is stored as a Single, so a Lua number keeps only float precision once
			// assigned; cellHeight below works the same way.
			checkType(l,2,out v);
			self.cellWidth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_cellHeight(IntPtr l) {
		try {
			UIGrid self=(UIGrid)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cellHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_cellHeight(IntPtr l) {
		try {
			UIGrid self=(UIGrid)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.cellHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_repositionNow(IntPtr l) {
		try {
			UIGrid self=(UIGrid)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.repositionNow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_repositionNow(IntPtr l) {
		try {
			UIGrid self=(UIGrid)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.repositionNow=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIGrid");
		addMember(l,Reposition);
		// Each property pairs a getter with a setter, and true marks it as an instance member, so
		// self is expected in slot 1.
		addMember(l,"arrangement",get_arrangement,set_arrangement,true);
		addMember(l,"maxPerLine",get_maxPerLine,set_maxPerLine,true);
		addMember(l,"cellWidth",get_cellWidth,set_cellWidth,true);
		addMember(l,"cellHeight",get_cellHeight,set_cellHeight,true);
		addMember(l,"repositionNow",get_repositionNow,set_repositionNow,true);
		// Registration ends here, after all members are added, and names UIWidgetContainer as the
		// parent type for inherited lookups.
		createTypeMetatable(l,null, typeof(UIGrid),typeof(UIWidgetContainer));
	}
}
