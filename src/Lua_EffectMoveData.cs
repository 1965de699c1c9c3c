/*
 * Gives Lua a constructor for EffectMoveData, its reset method, and read-write access to thirteen
 * of its members. The constructor wrapper builds an instance with the parameterless constructor
 * and returns it after the success flag. Each accessor pair follows one pattern: the getter takes
 * self from index 1 and pushes the flag and the current value. The setter reads the new value from
 * index 2, converts it to the member's C# type and assigns it. A wrong self or a failed conversion
 * throws, and the catch reports it through error.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_EffectMoveData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			EffectMoveData o;
			o=new EffectMoveData();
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
	static public int reset(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			// Calls reset on the receiver in place; what reset restores is decided by
			// EffectMoveData, not by this wrapper.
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
	static public int get_startPos(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			// Vector3 is a struct, so Lua receives a copy. Changing its components in Lua leaves
			// startPos unchanged until the vector is written back through set_startPos.
			pushValue(l,self.startPos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_startPos(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			UnityEngine.Vector3 v;
			// checkType fills v from index 2. If that throws, the assignment below never runs and
			// startPos keeps its old value.
			checkType(l,2,out v);
			self.startPos=v;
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
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			// endPos is copied out the same way as startPos, so edits in Lua need a write back.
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
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			// endPos and startPos are stored independently; setting one never moves the other
			// here.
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
	static public int get_speed(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			// speed is a System.Single, so the value pushed to Lua is that single-precision number
			// widened.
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
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// Lua numbers are narrowed to single precision when stored. For example, 0.1 from Lua
			// is kept as about 0.100000001.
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
	static public int get_rate(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			// rate also round-trips through single precision, so reading it back can differ
			// slightly from the number written.
			pushValue(l,self.rate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_rate(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// Any float is accepted; this setter applies no range check to rate.
			self.rate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_minHeight(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.minHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_minHeight(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// Nothing here ties minHeight to maxHeight, so a minimum above the maximum is stored
			// exactly as given.
			self.minHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxHeight(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maxHeight(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// maxHeight is likewise stored without comparing it to minHeight.
			self.maxHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_delay(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.delay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_delay(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// delay is stored as a single-precision float, like speed and rate.
			self.delay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_random(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.random);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_random(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// Read as a Lua boolean at index 2 and assigned as read.
			self.random=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_direction(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.direction);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_direction(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// direction is stored as an Int32; this wrapper gives the integer no meaning and
			// applies no range check.
			self.direction=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_path(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.path);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_path(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// path is another Int32 that is stored unchanged; it is independent of direction.
			self.path=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_targetUid(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.targetUid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_targetUid(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			System.UInt32 v;
			// Read as a System.UInt32, whose range is 0 to 4294967295; how checkType treats
			// numbers outside it is left to checkType.
			checkType(l,2,out v);
			self.targetUid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_posType(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.posType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_posType(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// posType is an Int32 that is stored as given, the same way as direction and path.
			self.posType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isLookAt(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isLookAt);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isLookAt(IntPtr l) {
		try {
			EffectMoveData self=(EffectMoveData)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// isLookAt is a plain bool that the setter assigns from index 2.
			self.isLookAt=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens the EffectMoveData type table that the addMember calls below fill.
		getTypeTable(l,"EffectMoveData");
		addMember(l,reset);
		// The trailing true registers each of these as an instance property, reached on an object
		// as data.startPos rather than on the type table.
		addMember(l,"startPos",get_startPos,set_startPos,true);
		addMember(l,"endPos",get_endPos,set_endPos,true);
		addMember(l,"speed",get_speed,set_speed,true);
		addMember(l,"rate",get_rate,set_rate,true);
		addMember(l,"minHeight",get_minHeight,set_minHeight,true);
		addMember(l,"maxHeight",get_maxHeight,set_maxHeight,true);
		addMember(l,"delay",get_delay,set_delay,true);
		addMember(l,"random",get_random,set_random,true);
		addMember(l,"direction",get_direction,set_direction,true);
		addMember(l,"path",get_path,set_path,true);
		addMember(l,"targetUid",get_targetUid,set_targetUid,true);
		addMember(l,"posType",get_posType,set_posType,true);
		addMember(l,"isLookAt",get_isLookAt,set_isLookAt,true);
		// Passing constructor here makes EffectMoveData creatable from Lua; no base type is given.
		createTypeMetatable(l,constructor, typeof(EffectMoveData));
	}
}
