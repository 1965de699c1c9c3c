/*
 * Publishes CMathX's static math, grid and bit helpers to Lua through SLua. Each _s callback pulls
 * typed values straight from stack slots starting at 1, since no instance is involved, calls the
 * CMathX method, pushes true followed by the result, and returns the number of values pushed.
 * Exceptions go to error(l,e). EularAngle_s instead reports an unmatched argument count as a false
 * flag plus a message. reg gathers every callback into the CMathX type table together with the
 * constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CMathX : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CMathX o;
			// Returns 2 values, the flag and a new CMathX; every other callback in this class is
			// static and none of them call checkSelf, so none uses this instance.
			o=new CMathX();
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
	static public int VectorTranslator_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Boolean a4;
			checkType(l,4,out a4);
			// The two floats from slots 2 and 3 are passed on by position, so swapping them in Lua
			// swaps them here with no error; the bool in slot 4 comes last.
			var ret=CMathX.VectorTranslator(a1,a2,a3,a4);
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
	static public int RandomEularY_s(IntPtr l) {
		try {
			// No slot is read, so any values Lua passes are ignored; the single result follows the
			// flag.
			var ret=CMathX.RandomEularY();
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
	static public int VectorFormTo_s(IntPtr l) {
		try {
			UnityEngine.Quaternion a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			// A Quaternion is expected in slot 1 and a Vector3 in slot 2; the order is fixed,
			// unlike the all-Vector3 helpers where both slots share a type.
			var ret=CMathX.VectorFormTo(a1,a2);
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
	static public int DistanceOfHorizontal_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			// This and the following two-Vector3 helpers through Distance_s share one shape: slot
			// 1 and slot 2 go to the CMathX method in the caller's order, and Lua gets 2 values
			// back.
			var ret=CMathX.DistanceOfHorizontal(a1,a2);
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
	static public int DistanceOfVertical_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			var ret=CMathX.DistanceOfVertical(a1,a2);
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
	static public int GapValueBetweenEuler_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			var ret=CMathX.GapValueBetweenEuler(a1,a2);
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
	static public int DistanceSquare_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			// Same two-slot shape as Distance_s below; both wrappers return the flag and one
			// result.
			var ret=CMathX.DistanceSquare(a1,a2);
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
	static public int Distance_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			var ret=CMathX.Distance(a1,a2);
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
	static public int EularOfHorizontal_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			// Two Vector3 values from slots 1 and 2, passed in caller order; the result is the
			// second return value.
			var ret=CMathX.EularOfHorizontal(a1,a2);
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
	static public int EularAngle_s(IntPtr l) {
		try {
			// lua_gettop gives the number of arguments Lua passed, and that number picks the
			// overload: 1 calls EularAngle(a1) and 2 calls EularAngle(a1,a2).
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.Vector3 a1;
				checkType(l,1,out a1);
				var ret=CMathX.EularAngle(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				UnityEngine.Vector3 a1;
				checkType(l,1,out a1);
				UnityEngine.Vector3 a2;
				checkType(l,2,out a2);
				var ret=CMathX.EularAngle(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Any other count, such as 0 or 3, does not throw; Lua gets false and this message as
			// its two values instead of a raised error.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function EularAngle to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Angle_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,3,out a3);
			// Three Vector3 values are read from slots 1 to 3 and passed in that order, so the
			// caller's order decides which vector is which argument.
			var ret=CMathX.Angle(a1,a2,a3);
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
	static public int Direction_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			// Two Vector3 slots in caller order; the result follows the flag.
			var ret=CMathX.Direction(a1,a2);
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
	static public int DirectionGrid_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			// Same inputs as Direction_s, but it calls DirectionGrid, and the result is returned
			// the same way.
			var ret=CMathX.DirectionGrid(a1,a2);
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
	static public int DirectionGridCamera_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			JoyDirection a3;
			// The out parameter has no input slot, so only two arguments are read; its value after
			// the call becomes an extra result.
			var ret=CMathX.DirectionGridCamera(a1,a2,out a3);
			pushValue(l,true);
			pushValue(l,ret);
			// pushEnum sends the JoyDirection as its integer value, so Lua sees a number; the call
			// returns 3 values: true, the result and that number.
			pushEnum(l,(int)a3);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DirectionCamera_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			JoyDirection a3;
			// Same out-to-third-result pattern as DirectionGridCamera_s: a Transform and a Vector3
			// in, three values out.
			var ret=CMathX.DirectionCamera(a1,a2,out a3);
			pushValue(l,true);
			pushValue(l,ret);
			pushEnum(l,(int)a3);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int WalkableNextGrid_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			// Two Vector3 values and an Int32 from slot 3 go to WalkableNextGrid in that order.
			var ret=CMathX.WalkableNextGrid(a1,a2,a3);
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
	static public int GetNearWalkablePoint_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			// Two Vector3 slots only; no int argument, unlike WalkableNextGrid_s.
			var ret=CMathX.GetNearWalkablePoint(a1,a2);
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
	static public int PositionNextGrid_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			// Same slots as WalkableNextGrid_s (two Vector3 values, then an Int32), but it calls
			// PositionNextGrid.
			var ret=CMathX.PositionNextGrid(a1,a2,a3);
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
	static public int PositionNextGridCamera_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			// Slot 1 must hold a Transform here rather than the Vector3 that PositionNextGrid_s
			// reads.
			var ret=CMathX.PositionNextGridCamera(a1,a2,a3);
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
	static public int PositionDirGrid_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// Four slots: two Vector3 values, an Int32 in slot 3 and a float in slot 4, passed by
			// position.
			var ret=CMathX.PositionDirGrid(a1,a2,a3,a4);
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
	static public int PositionNextGridByDir_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			// Same three-slot shape as PositionNextGrid_s; only the CMathX method called differs.
			var ret=CMathX.PositionNextGridByDir(a1,a2,a3);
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
	static public int CompareGrid_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			// Two Vector3 slots compared by CompareGrid; its return value is pushed after the
			// flag.
			var ret=CMathX.CompareGrid(a1,a2);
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
	static public int GetEualrAngleFormDirection_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			// Takes one Vector3 from slot 1; extra Lua arguments are never read.
			var ret=CMathX.GetEualrAngleFormDirection(a1);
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
	static public int GetEualrAngleYFormTransform_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			// A Transform in slot 1 and a Vector3 in slot 2, in that fixed order.
			var ret=CMathX.GetEualrAngleYFormTransform(a1,a2);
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
	static public int GetScreemDistance_s(IntPtr l) {
		try {
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// Four floats from slots 1 to 4 passed by position, so Lua callers must keep the exact
			// order.
			var ret=CMathX.GetScreemDistance(a1,a2,a3,a4);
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
	static public int GetIfInRectArea_s(IntPtr l) {
		try {
			UnityEngine.Vector2 a1;
			checkType(l,1,out a1);
			UnityEngine.Rect a2;
			// The Rect is read with checkValueType, while the Vector2 in slot 1 uses checkType.
			checkValueType(l,2,out a2);
			var ret=CMathX.GetIfInRectArea(a1,a2);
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
	static public int bit_and_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			// Both operands are read as Int32 from slots 1 and 2; the bit helpers that follow
			// share this shape except bit_not, which takes one.
			var ret=CMathX.bit_and(a1,a2);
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
	static public int bit_or_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=CMathX.bit_or(a1,a2);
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
	static public int bit_not_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			// Single Int32 operand from slot 1; the result is returned after the flag.
			var ret=CMathX.bit_not(a1);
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
	static public int bit_left_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			// The value comes from slot 1 and the second Int32 from slot 2; the same order holds
			// for bit_right_s.
			var ret=CMathX.bit_left(a1,a2);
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
	static public int bit_right_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=CMathX.bit_right(a1,a2);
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
	static public int GetBezierPoint_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// Three Vector3 values from slots 1 to 3, then a float from slot 4, all passed to
			// GetBezierPoint by position.
			var ret=CMathX.GetBezierPoint(a1,a2,a3,a4);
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
		// Every _s callback above is added here; the constructor is not added as a member but
		// passed to createTypeMetatable below.
		getTypeTable(l,"CMathX");
		addMember(l,VectorTranslator_s);
		addMember(l,RandomEularY_s);
		addMember(l,VectorFormTo_s);
		addMember(l,DistanceOfHorizontal_s);
		addMember(l,DistanceOfVertical_s);
		addMember(l,GapValueBetweenEuler_s);
		addMember(l,DistanceSquare_s);
		addMember(l,Distance_s);
		addMember(l,EularOfHorizontal_s);
		addMember(l,EularAngle_s);
		addMember(l,Angle_s);
		addMember(l,Direction_s);
		addMember(l,DirectionGrid_s);
		addMember(l,DirectionGridCamera_s);
		addMember(l,DirectionCamera_s);
		addMember(l,WalkableNextGrid_s);
		addMember(l,GetNearWalkablePoint_s);
		addMember(l,PositionNextGrid_s);
		addMember(l,PositionNextGridCamera_s);
		addMember(l,PositionDirGrid_s);
		addMember(l,PositionNextGridByDir_s);
		addMember(l,CompareGrid_s);
		addMember(l,GetEualrAngleFormDirection_s);
		addMember(l,GetEualrAngleYFormTransform_s);
		addMember(l,GetScreemDistance_s);
		addMember(l,GetIfInRectArea_s);
		addMember(l,bit_and_s);
		addMember(l,bit_or_s);
		addMember(l,bit_not_s);
		addMember(l,bit_left_s);
		addMember(l,bit_right_s);
		addMember(l,GetBezierPoint_s);
		// Registers constructor as the CMathX type's constructor; no base type is named, unlike
		// the CMainwork binding.
		createTypeMetatable(l,constructor, typeof(CMathX));
	}
}
