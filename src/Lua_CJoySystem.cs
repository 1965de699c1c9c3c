/*
 * Exposes a CJoySystem component to Lua scripts through SLua, so Lua can call its methods, read
 * and write its fields and properties, and fetch its shared instance. Each wrapper takes the Lua
 * state, resolves the receiver, touches one member and pushes results back. On success it pushes
 * true first, and its return value is the count of values pushed. Any exception is routed to
 * SLua's error. The reg method must run at binding setup: it places every wrapper under its
 * Lua-visible name and builds the metatable that ties the type to MonoBehaviour.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CJoySystem : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnEnable(IntPtr l) {
		try {
			// checkSelf resolves stack slot 1 (the Lua object the method was called on) back to
			// the CJoySystem instance. A value of another type makes the cast throw, and the catch
			// below handles that.
			CJoySystem self=(CJoySystem)checkSelf(l);
			self.OnEnable();
			// A call that produces nothing still pushes true and returns 1, so the Lua side
			// receives just the success flag.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Every wrapper ends the same way: the exception goes to error, and its return value
			// becomes the result count, so no C# exception crosses into the native Lua caller.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Update(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			self.Update();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			// This static wrapper takes no receiver. The _s suffix follows the naming of the other
			// static entry point, and nothing is read from the stack.
			CJoySystem o=CJoySystem.getInstance();
			pushValue(l,true);
			pushValue(l,o);
			// Two values were pushed, the true flag and then the instance, so 2 is returned. If
			// getInstance yields null, Lua receives true followed by that null.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_g_instance(IntPtr l) {
		try {
			pushValue(l,true);
			// g_instance is a static field, so no checkSelf is needed and every Lua caller sees
			// the same shared reference.
			pushValue(l,CJoySystem.g_instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_g_instance(IntPtr l) {
		try {
			CJoySystem v;
			// A setter finds the new value at stack slot 2 because slot 1 holds the receiver.
			// checkType converts that value to the requested type or throws.
			checkType<CJoySystem>(l,2,out v);
			CJoySystem.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_gJoy(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_gJoy);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_gJoy(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.m_gJoy=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_gJoyPoint(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_gJoyPoint);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_gJoyPoint(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.m_gJoyPoint=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_gJoyTween(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_gJoyTween);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_gJoyTween(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			TweenPosition v;
			checkType<TweenPosition>(l,2,out v);
			self.m_gJoyTween=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_deadZoom(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.deadZoom);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_deadZoom(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			System.Single v;
			// The Lua number is narrowed to a float here. The other Zoom setters read their value
			// the same way.
			checkType(l,2,out v);
			self.deadZoom=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_liveZoom(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.liveZoom);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_liveZoom(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.liveZoom=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_feignZoom(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.feignZoom);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_feignZoom(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.feignZoom=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxZoom(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxZoom);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maxZoom(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.maxZoom=v;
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
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			// The enum is pushed as its integer value, so Lua compares direction against plain
			// numbers. For example, a member numbered 2 arrives in Lua as 2.
			pushEnum(l,(int)self.direction);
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
			CJoySystem self=(CJoySystem)checkSelf(l);
			// luaL_checkinteger requires an integer at slot 2, and the number is cast straight to
			// JoyDirection without matching it against the declared members.
			JoyDirection v=(JoyDirection)LuaDLL.luaL_checkinteger(l, 2);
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
	static public int set_onInputComplete(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			System.Action v;
			// checkDelegate wraps the Lua function at slot 2 as an Action and returns an operation
			// code. 0 replaces the whole invocation list, 1 adds a handler and 2 removes one. Any
			// other code leaves the event untouched, yet the call still reports true.
			int op=checkDelegate(l,2,out v);
			if (op == 0) self.onInputComplete=v;
			else if (op == 1) self.onInputComplete+=v;
			else if (op == 2) self.onInputComplete-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsPress(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			// IsPress, HasTarget, IsCanMove and VectorMove have only getters. reg registers them
			// with a null setter, so from Lua they can be read but not assigned.
			pushValue(l,self.IsPress);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_HasTarget(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.HasTarget);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsCanMove(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsCanMove);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_VectorMove(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.VectorMove);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsActive(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsActive);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsActive(IntPtr l) {
		try {
			CJoySystem self=(CJoySystem)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsActive=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the table named CJoySystem. The addMember calls that follow fill it,
		// and they must come before createTypeMetatable closes it.
		getTypeTable(l,"CJoySystem");
		addMember(l,OnEnable);
		addMember(l,Update);
		addMember(l,getInstance_s);
		// The final false marks g_instance as a static member, reached through the type. The true
		// in the lines below marks instance members, reached through an object.
		addMember(l,"g_instance",get_g_instance,set_g_instance,false);
		addMember(l,"m_gJoy",get_m_gJoy,set_m_gJoy,true);
		addMember(l,"m_gJoyPoint",get_m_gJoyPoint,set_m_gJoyPoint,true);
		addMember(l,"m_gJoyTween",get_m_gJoyTween,set_m_gJoyTween,true);
		addMember(l,"deadZoom",get_deadZoom,set_deadZoom,true);
		addMember(l,"liveZoom",get_liveZoom,set_liveZoom,true);
		addMember(l,"feignZoom",get_feignZoom,set_feignZoom,true);
		addMember(l,"maxZoom",get_maxZoom,set_maxZoom,true);
		addMember(l,"direction",get_direction,set_direction,true);
		// onInputComplete has no getter, so Lua can only assign, add or remove handlers through
		// the setter.
		addMember(l,"onInputComplete",null,set_onInputComplete,true);
		addMember(l,"IsPress",get_IsPress,null,true);
		addMember(l,"HasTarget",get_HasTarget,null,true);
		addMember(l,"IsCanMove",get_IsCanMove,null,true);
		addMember(l,"VectorMove",get_VectorMove,null,true);
		addMember(l,"IsActive",get_IsActive,set_IsActive,true);
		// Naming MonoBehaviour as the parent links this metatable to the one registered for
		// MonoBehaviour, so inherited members can be looked up through the chain.
		createTypeMetatable(l,null, typeof(CJoySystem),typeof(UnityEngine.MonoBehaviour));
	}
}
