/*
 * Gives Lua access to a set of UIPanel members. Six are read-write: depth, startingRenderQueue,
 * renderQueue, clipOffset, baseClipRegion and alpha. Two are read-only: finalClipRegion and
 * drawCallClipRange. Getters push true and then the value; setters read slot 2, assign it and push
 * true; any exception goes to error. renderQueue crosses the boundary as an integer through
 * pushEnum and checkEnum. reg registers the panel with UIRect as its parent type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIPanel : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_depth(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.depth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_depth(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			System.Int32 v;
			// depth and startingRenderQueue are Int32 values taken from slot 2.
			checkType(l,2,out v);
			self.depth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_startingRenderQueue(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.startingRenderQueue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_startingRenderQueue(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.startingRenderQueue=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_renderQueue(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			// renderQueue is an enum, so it is pushed as its integer value; an enum member with
			// underlying value 2 reaches Lua as 2.
			pushEnum(l,(int)self.renderQueue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_renderQueue(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			UIPanel.RenderQueue v;
			// checkEnum converts the integer back into UIPanel.RenderQueue, so Lua passes the same
			// numbers the getter produces.
			checkEnum(l,2,out v);
			self.renderQueue=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_clipOffset(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.clipOffset);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_clipOffset(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			UnityEngine.Vector2 v;
			// clipOffset is a Vector2 while baseClipRegion is a Vector4, so each setter checks
			// slot 2 as its own vector type.
			checkType(l,2,out v);
			self.clipOffset=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_baseClipRegion(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.baseClipRegion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_baseClipRegion(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			UnityEngine.Vector4 v;
			checkType(l,2,out v);
			self.baseClipRegion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_finalClipRegion(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			// finalClipRegion has no setter, so this getter is the only way Lua reaches it.
			pushValue(l,self.finalClipRegion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_drawCallClipRange(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			// drawCallClipRange is likewise read-only from Lua.
			pushValue(l,self.drawCallClipRange);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_alpha(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.alpha);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_alpha(IntPtr l) {
		try {
			UIPanel self=(UIPanel)checkSelf(l);
			System.Single v;
			// alpha is a Single, so a Lua number keeps only float precision once assigned.
			checkType(l,2,out v);
			self.alpha=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIPanel");
		addMember(l,"depth",get_depth,set_depth,true);
		addMember(l,"startingRenderQueue",get_startingRenderQueue,set_startingRenderQueue,true);
		addMember(l,"renderQueue",get_renderQueue,set_renderQueue,true);
		addMember(l,"clipOffset",get_clipOffset,set_clipOffset,true);
		addMember(l,"baseClipRegion",get_baseClipRegion,set_baseClipRegion,true);
		// A null setter makes finalClipRegion and drawCallClipRange read-only; an assignment from
		// Lua has no C# handler here.
		addMember(l,"finalClipRegion",get_finalClipRegion,null,true);
		addMember(l,"drawCallClipRange",get_drawCallClipRange,null,true);
		addMember(l,"alpha",get_alpha,set_alpha,true);
		// UIRect is the parent type, so UIRect members not bound here are reached through its
		// binding.
		createTypeMetatable(l,null, typeof(UIPanel),typeof(UIRect));
	}
}
