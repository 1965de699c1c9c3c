/// <summary>
/// Exposes CAvatarBehavior's movement and rotation controls to Lua scripts through SLua. Each
/// static wrapper takes the target component from stack slot 1 with checkSelf and reads the
/// remaining arguments from slot 2 upward. It then forwards them to the instance method and pushes
/// true as its single result. reg builds the Lua type table, attaches the seven wrappers and links
/// the metatable to MonoBehaviour, so base-class members also resolve. An exception thrown inside a
/// wrapper is handed to error instead of leaving the native callback.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CAvatarBehavior : SLua.LuaObject {
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearAll(System.IntPtr l) {
		try {
			CAvatarBehavior self=(CAvatarBehavior)checkSelf(l);
			self.ClearAll();
			// Only a success flag is pushed, so the Lua caller gets exactly one value; the count
			// returned below must match what was pushed.
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RotateAroundCircle(System.IntPtr l) {
		try {
			CAvatarBehavior self=(CAvatarBehavior)checkSelf(l);
			CAvatar p0;
			// Arguments start at slot 2 because slot 1 holds self. For a Lua call
			// beh:RotateAroundCircle(a, b, 1.5, 2, fn), a is in slot 2, b in slot 3, the two
			// floats in slots 4 and 5, and fn in slot 6.
			checkType(l,2,out p0);
			CAvatar p1;
			checkType(l,3,out p1);
			System.Single p2;
			checkType(l,4,out p2);
			System.Single p3;
			checkType(l,5,out p3);
			System.Action<System.Object> p4;
			// checkDelegate turns the Lua function in slot 6 into the Action<object> that the C#
			// method takes as its callback.
			checkDelegate<System.Action<System.Object>>(l,6,out p4);
			self.RotateAroundCircle(p0,p1,p2,p3,p4);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StopRotateAroundCircle(System.IntPtr l) {
		try {
			CAvatarBehavior self=(CAvatarBehavior)checkSelf(l);
			self.StopRotateAroundCircle();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int MoveToPosition(System.IntPtr l) {
		try {
			CAvatarBehavior self=(CAvatarBehavior)checkSelf(l);
			CAvatar p0;
			checkType(l,2,out p0);
			UnityEngine.Vector3 p1;
			checkType(l,3,out p1);
			System.Single p2;
			checkType(l,4,out p2);
			System.Action<System.Object> p3;
			// The callback here is the fifth slot, one earlier than in RotateAroundCircle, because
			// this method takes one target avatar instead of two.
			checkDelegate<System.Action<System.Object>>(l,5,out p3);
			self.MoveToPosition(p0,p1,p2,p3);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StopMove(System.IntPtr l) {
		try {
			CAvatarBehavior self=(CAvatarBehavior)checkSelf(l);
			self.StopMove();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RectangleMove(System.IntPtr l) {
		try {
			CAvatarBehavior self=(CAvatarBehavior)checkSelf(l);
			CAvatar p0;
			checkType(l,2,out p0);
			CAvatar p1;
			checkType(l,3,out p1);
			System.Single p2;
			checkType(l,4,out p2);
			System.Single p3;
			checkType(l,5,out p3);
			System.Single p4;
			checkType(l,6,out p4);
			System.Int32 p5;
			// The integer is the sixth argument and sits in slot 7, after the three floats in
			// slots 4 to 6; the callback follows in slot 8.
			checkType(l,7,out p5);
			System.Action<System.Object> p6;
			checkDelegate<System.Action<System.Object>>(l,8,out p6);
			self.RectangleMove(p0,p1,p2,p3,p4,p5,p6);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StopRectangleMove(System.IntPtr l) {
		try {
			CAvatarBehavior self=(CAvatarBehavior)checkSelf(l);
			self.StopRectangleMove();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"CAvatarBehavior");
		addMember(l,ClearAll);
		addMember(l,RotateAroundCircle);
		addMember(l,StopRotateAroundCircle);
		addMember(l,MoveToPosition);
		addMember(l,StopMove);
		addMember(l,RectangleMove);
		addMember(l,StopRectangleMove);
		// Passing null as the constructor leaves Lua unable to create this component, so instances
		// must come from existing objects. The MonoBehaviour parent lets inherited members be
		// found through the metatable chain.
		createTypeMetatable(l,null, typeof(CAvatarBehavior),typeof(UnityEngine.MonoBehaviour));
	}
}
