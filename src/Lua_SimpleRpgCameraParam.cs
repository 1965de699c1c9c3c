/*
 * Exposes SimpleRpgCameraParam to Lua through SLua: a constructor, a getter and a setter for each
 * public field, and reg, which builds the Lua-side type from them. Every callback follows one
 * stack protocol. It pushes true as a status value, then any result, and returns how many values
 * it pushed, so getters return 2 and setters return 1. Each body runs inside try/catch, and any
 * exception thrown while reading arguments or touching the object is passed to error, whose return
 * value becomes the callback's result count. Lua code can reach these members only after reg has
 * run on its Lua state.
 */
using System;
using SLua;
using UnityEngine.Scripting;

/// <summary>
/// PreserveAttribute keeps Unity's managed code stripping from removing this class and its methods,
/// which the Lua runtime reaches through the delegates registered in reg.
/// </summary>
[PreserveAttribute]
public class Lua_SimpleRpgCameraParam : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as one native code may call back into, which
	/// ahead-of-time builds such as IL2CPP need for static methods handed over as LuaCSFunction
	/// delegates. This constructor uses the parameterless SimpleRpgCameraParam constructor and
	/// never reads the Lua stack, so any arguments passed to it are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int constructor(IntPtr l) {
		try {
			SimpleRpgCameraParam o;
			o=new SimpleRpgCameraParam();
			pushValue(l,true);
			pushValue(l,o);
			// Two values are on the stack: the status flag first, then the new object, matching
			// the count returned.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter pattern shared by every get_ method below: take the object from the stack, push true,
	/// push the field's current value and return 2. The field is read at call time, so Lua sees
	/// whatever the object holds now, including changes made from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_targetOffset(IntPtr l) {
		try {
			// The explicit cast throws InvalidCastException if checkSelf yields an object of
			// another type, and the catch below routes that to error, so a wrong receiver never
			// reaches the field access.
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.targetOffset);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter pattern shared by every set_ method below: the object comes from checkSelf and the
	/// new value from stack index 2. Only the status flag is pushed and 1 returned; the assigned
	/// value is not echoed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_targetOffset(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			UnityEngine.Vector2 v;
			// The value is read into a local before any assignment, so if checkType throws, the
			// assignment below never runs and the field keeps its old value.
			checkType(l,2,out v);
			// Vector2 is a struct, so this assignment replaces both components of the field at
			// once.
			self.targetOffset=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_originRotation(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			// originRotation is a Vector2 like targetOffset, and its getter and setter follow the
			// same pattern.
			pushValue(l,self.originRotation);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_originRotation(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			self.originRotation=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_returnSmoothing(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			// The four returnSmoothing fields are separate floats, and nothing here ties them
			// together. Setting returnSmoothingMax, for example, does not clamp returnSmoothing or
			// returnSmoothingChanging.
			pushValue(l,self.returnSmoothing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_returnSmoothing(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			// Single is the CLR name of the C# float type, so checkType here reads argument 2 as a
			// float.
			Single v;
			checkType(l,2,out v);
			self.returnSmoothing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_returnSmoothingChanging(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.returnSmoothingChanging);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_returnSmoothingChanging(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			self.returnSmoothingChanging=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_returnSmoothingIncrement(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.returnSmoothingIncrement);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_returnSmoothingIncrement(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			// Any float accepted by checkType is stored as is; this setter applies no range check,
			// whatever the sign or size of the increment.
			self.returnSmoothingIncrement=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_returnSmoothingMax(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.returnSmoothingMax);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_returnSmoothingMax(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			self.returnSmoothingMax=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_minDistance(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			// minDistance, maxDistance and bestDistance are each stored independently. For
			// example, setting minDistance to 10 while maxDistance holds 5 is accepted here
			// without error or adjustment.
			pushValue(l,self.minDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_minDistance(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			// No comparison with maxDistance or bestDistance happens before this assignment.
			self.minDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_maxDistance(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_maxDistance(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			self.maxDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_bestDistance(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.bestDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_bestDistance(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			self.bestDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_minAngle(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			// Like the distances, minAngle and maxAngle are not checked against each other when
			// either is set.
			pushValue(l,self.minAngle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_minAngle(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			self.minAngle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_maxAngle(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxAngle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_maxAngle(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			// maxAngle accepts any float here, including one below the current minAngle.
			self.maxAngle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_allowRotation(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.allowRotation);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_allowRotation(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			// Boolean is the CLR name of bool, so argument 2 is read as a Lua boolean through
			// checkType.
			Boolean v;
			checkType(l,2,out v);
			self.allowRotation=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_stayBehindTarget(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.stayBehindTarget);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_stayBehindTarget(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Boolean v;
			checkType(l,2,out v);
			// stayBehindTarget and allowRotation are independent flags, and setting one does not
			// change the other.
			self.stayBehindTarget=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_lerpSpeed(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lerpSpeed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_lerpSpeed(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			// lerpSpeed is a plain float field; a value of 0 or below is stored like any other.
			self.lerpSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_follwTypeChangeSpeed(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			// The field name is used exactly as spelled, both here and in the string that reg
			// registers for Lua.
			pushValue(l,self.follwTypeChangeSpeed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_follwTypeChangeSpeed(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			self.follwTypeChangeSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_sensitivityPC(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			// sensitivityPC and sensitivityMobile are separate Vector2 fields, and Lua can read or
			// write either one on any platform.
			pushValue(l,self.sensitivityPC);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_sensitivityPC(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			// As with targetOffset, the whole Vector2 is replaced in one assignment.
			self.sensitivityPC=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_sensitivityMobile(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sensitivityMobile);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_sensitivityMobile(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			self.sensitivityMobile=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// cameraType is the only member that bypasses pushValue and checkType. Its value crosses to
	/// Lua as the enum's integer value in both directions.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_cameraType(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			// The enum is cast to int before pushEnum, so the value Lua receives is that integer
			// and not a member name.
			pushEnum(l,(int)self.cameraType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_cameraType(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			CameraFollwType v;
			// luaL_checkinteger reads argument 2 as an integer, which is cast straight to
			// CameraFollwType. C# enum casts accept any integer, so 7, for example, is stored as
			// (CameraFollwType)7 even if no member has that value.
			v=(CameraFollwType)LuaDLL.luaL_checkinteger(l,2);
			self.cameraType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_collisionDistanceMin(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			// collisionDistanceMin is stored separately from minDistance, and neither setter reads
			// or changes the other.
			pushValue(l,self.collisionDistanceMin);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_collisionDistanceMin(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			self.collisionDistanceMin=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_arg1(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.arg1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_arg1(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			System.Object v;
			// Because v is System.Object, no type restriction is applied here, and the field
			// stores whatever checkType produces for argument 2.
			checkType(l,2,out v);
			// Assigning to arg1 replaces the reference held by the field. Later reads from Lua or
			// C# see this object until another set replaces it.
			self.arg1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_arg2(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.arg2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_arg2(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			System.Object v;
			checkType(l,2,out v);
			// arg2 follows the same untyped pattern as arg1, so its getter and setter behave
			// identically apart from the field they touch.
			self.arg2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_arg3(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.arg3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_arg3(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			System.Object v;
			checkType(l,2,out v);
			self.arg3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_arg4(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.arg4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_arg4(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			System.Object v;
			checkType(l,2,out v);
			// arg4 accepts any value in the same way, and no check ties the arg fields to each
			// other.
			self.arg4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int get_arg5(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.arg5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	static public int set_arg5(IntPtr l) {
		try {
			SimpleRpgCameraParam self=(SimpleRpgCameraParam)checkSelf(l);
			System.Object v;
			checkType(l,2,out v);
			// arg5 is the last of the untyped slots and is handled exactly like arg1 through arg4.
			self.arg5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Builds the Lua type in a fixed order. getTypeTable opens the table for
	/// "SimpleRpgCameraParam", each addMember binds one Lua-visible name to its getter and setter,
	/// and createTypeMetatable closes the table. Members added after createTypeMetatable would fall
	/// outside that sequence, so new fields belong before it.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SimpleRpgCameraParam");
		// The string is the name Lua code uses for the member. Every string here equals its C#
		// field name, so renaming a field means changing its accessors and deciding separately
		// whether this string changes too, since Lua scripts depend on it.
		addMember(l,"targetOffset",get_targetOffset,set_targetOffset,true);
		addMember(l,"originRotation",get_originRotation,set_originRotation,true);
		addMember(l,"returnSmoothing",get_returnSmoothing,set_returnSmoothing,true);
		addMember(l,"returnSmoothingChanging",get_returnSmoothingChanging,set_returnSmoothingChanging,true);
		addMember(l,"returnSmoothingIncrement",get_returnSmoothingIncrement,set_returnSmoothingIncrement,true);
		addMember(l,"returnSmoothingMax",get_returnSmoothingMax,set_returnSmoothingMax,true);
		addMember(l,"minDistance",get_minDistance,set_minDistance,true);
		addMember(l,"maxDistance",get_maxDistance,set_maxDistance,true);
		addMember(l,"bestDistance",get_bestDistance,set_bestDistance,true);
		addMember(l,"minAngle",get_minAngle,set_minAngle,true);
		addMember(l,"maxAngle",get_maxAngle,set_maxAngle,true);
		addMember(l,"allowRotation",get_allowRotation,set_allowRotation,true);
		addMember(l,"stayBehindTarget",get_stayBehindTarget,set_stayBehindTarget,true);
		addMember(l,"lerpSpeed",get_lerpSpeed,set_lerpSpeed,true);
		addMember(l,"follwTypeChangeSpeed",get_follwTypeChangeSpeed,set_follwTypeChangeSpeed,true);
		addMember(l,"sensitivityPC",get_sensitivityPC,set_sensitivityPC,true);
		addMember(l,"sensitivityMobile",get_sensitivityMobile,set_sensitivityMobile,true);
		// cameraType is registered like the other members, but its accessors use the integer
		// conversions above rather than checkType.
		addMember(l,"cameraType",get_cameraType,set_cameraType,true);
		addMember(l,"collisionDistanceMin",get_collisionDistanceMin,set_collisionDistanceMin,true);
		// The five arg slots are registered like the typed fields, each with its own getter and
		// setter pair.
		addMember(l,"arg1",get_arg1,set_arg1,true);
		addMember(l,"arg2",get_arg2,set_arg2,true);
		addMember(l,"arg3",get_arg3,set_arg3,true);
		addMember(l,"arg4",get_arg4,set_arg4,true);
		addMember(l,"arg5",get_arg5,set_arg5,true);
		// createTypeMetatable runs last and receives the constructor and the CLR type. This
		// finishes the type table that getTypeTable opened and that the addMember calls have
		// filled.
		createTypeMetatable(l,constructor, typeof(SimpleRpgCameraParam));
	}
}
