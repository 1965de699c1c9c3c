/*
 * Binds EfxOrder for Lua with a parameterless constructor, reset, and instance accessors for
 * sixteen members, one of which is the write-only callback delegate. Getters and setters share one
 * stack layout: self at index 1, the new value at index 2, and true pushed first on success.
 * set_callback differs from the plain setters because Lua can assign, add or remove a handler,
 * chosen by the code that checkDelegate returns. moveParam holds an EffectMoveData, so Lua builds
 * one with that type's own binding and assigns it here.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_EfxOrder : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			EfxOrder o;
			o=new EfxOrder();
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
			EfxOrder self=(EfxOrder)checkSelf(l);
			// reset acts on the receiver in place, and the accessors afterwards see whatever
			// values it leaves.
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
	static public int get_name(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			// Pushes the flag, then the current name string.
			pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_name(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			System.String v;
			// name, key and layer are all plain strings, each stored as given without checks
			// against the others.
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pos(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			// pos is pushed as a copy of the Vector3, so edits made in Lua take effect only after
			// set_pos writes them back.
			pushValue(l,self.pos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pos(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			// If checkType throws, pos keeps its old value because this assignment never runs.
			self.pos=v;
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
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			// delay, buf_delay and duration are separate floats; this wrapper never derives one
			// from another.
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
			EfxOrder self=(EfxOrder)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// The value is narrowed from a Lua number to single precision when it is stored.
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
	static public int get_buf_delay(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.buf_delay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_buf_delay(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// buf_delay is set on its own; delay and duration are left as they were.
			self.buf_delay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_duration(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			// Pushes the flag and the single-precision duration, widened for Lua.
			pushValue(l,self.duration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_duration(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// Any float is stored; this setter applies no range check to duration.
			self.duration=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_parent(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			// Transform is a reference type, so Lua gets the same Unity object, not a copy, and
			// calls on it act on that object.
			pushValue(l,self.parent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_parent(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			// Stores the Transform reference read from index 2.
			self.parent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Euler(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			// Euler and scale are Vector3 values and are copied in both directions, like pos.
			pushValue(l,self.Euler);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Euler(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			// Euler is written as a whole vector; there is no per-component setter here.
			self.Euler=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_scale(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_scale(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			// scale is replaced as a whole Vector3, in the same way as Euler.
			self.scale=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_particlesScale(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.particlesScale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_particlesScale(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// Stored in single precision, so 1.1 from Lua reads back as about 1.10000002.
			self.particlesScale=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_callback(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			EVENT_ELEMENT v;
			// checkDelegate reads the handler at index 2 and returns an op code: 0 replaces every
			// existing handler, 1 adds this one, and 2 removes it.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.callback=v;
			else if(op==1) self.callback+=v;
			else if(op==2) self.callback-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_param(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			// param is a System.Object, so what Lua gets back depends on the runtime type of the
			// stored value.
			pushValue(l,self.param);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_param(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			System.Object v;
			// checkType for System.Object accepts any Lua value, so this setter does not restrict
			// what param holds.
			checkType(l,2,out v);
			self.param=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_key(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.key);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_key(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// key is replaced as a plain string, independent of name.
			self.key=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_layer(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.layer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_layer(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// layer is a string here, not a number, and is stored as given.
			self.layer=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_moveParam(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			// Returns the EffectMoveData currently held; Lua reads its members through the
			// accessors in Lua_EffectMoveData.
			pushValue(l,self.moveParam);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_moveParam(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			EffectMoveData v;
			// Expects an EffectMoveData at index 2, such as one built with that type's Lua
			// constructor.
			checkType(l,2,out v);
			self.moveParam=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isForce(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isForce);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isForce(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// isForce is a plain bool assigned from index 2.
			self.isForce=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isSkill(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isSkill);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isSkill(IntPtr l) {
		try {
			EfxOrder self=(EfxOrder)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// isSkill is a plain bool assigned from index 2, independent of isForce.
			self.isSkill=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens the EfxOrder type table that the calls below fill.
		getTypeTable(l,"EfxOrder");
		addMember(l,reset);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"pos",get_pos,set_pos,true);
		addMember(l,"delay",get_delay,set_delay,true);
		addMember(l,"buf_delay",get_buf_delay,set_buf_delay,true);
		addMember(l,"duration",get_duration,set_duration,true);
		addMember(l,"parent",get_parent,set_parent,true);
		addMember(l,"Euler",get_Euler,set_Euler,true);
		addMember(l,"scale",get_scale,set_scale,true);
		addMember(l,"particlesScale",get_particlesScale,set_particlesScale,true);
		// Only set_callback is registered, so Lua can assign to callback but has no getter for it.
		addMember(l,"callback",null,set_callback,true);
		addMember(l,"param",get_param,set_param,true);
		addMember(l,"key",get_key,set_key,true);
		addMember(l,"layer",get_layer,set_layer,true);
		// The value crosses between Lua and C# as an EffectMoveData object, which ties this
		// binding to Lua_EffectMoveData.
		addMember(l,"moveParam",get_moveParam,set_moveParam,true);
		addMember(l,"isForce",get_isForce,set_isForce,true);
		addMember(l,"isSkill",get_isSkill,set_isSkill,true);
		// constructor makes EfxOrder creatable from Lua; no base type is given.
		createTypeMetatable(l,constructor, typeof(EfxOrder));
	}
}
