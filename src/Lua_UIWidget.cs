/*
 * Exposes UIWidget properties to Lua as get_/set_ callbacks, which reg binds by name on the
 * UIWidget type table. Each callback takes the widget from stack slot 1 through checkSelf and any
 * new value from slot 2. On success it pushes true first: getters then push the value and return
 * 2, and setters return 1. Any exception is handed back to Lua through error(l,e). The metatable
 * is chained to UIRect.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UIWidget : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_depth(IntPtr l) {
		try {
			// The cast throws if slot 1 holds something other than a UIWidget; that exception,
			// like any raised inside the try, goes to the catch and reaches Lua as an error
			// instead of escaping the callback.
			UIWidget self=(UIWidget)checkSelf(l);
			// The leading true is the success flag, and the count of 2 returned below tells Lua to
			// take both the flag and the depth.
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
			UIWidget self=(UIWidget)checkSelf(l);
			System.Int32 v;
			// Slot 1 holds the widget, so the new value is in slot 2; a value of 5 becomes v = 5
			// and then depth 5. If checkType throws, depth keeps its old value because the
			// assignment comes after it.
			checkType(l,2,out v);
			self.depth=v;
			pushValue(l,true);
			// Setters push only the success flag, so they return 1.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onRender(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			UIWidget.OnRenderCallback v;
			// The op value from checkDelegate sets how the Lua function is applied: 0 replaces the
			// whole onRender chain, 1 appends v with +=, and 2 removes it with -=. Any other op
			// leaves onRender unchanged but still reports success.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.onRender=v;
			else if(op==1) self.onRender+=v;
			else if(op==2) self.onRender-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_drawCall(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.drawCall);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_drawCall(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			UIDrawCall v;
			checkType(l,2,out v);
			self.drawCall=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_geometry(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			// The geometry object is pushed as the widget holds it; set_geometry replaces the
			// whole object with the one Lua supplies.
			pushValue(l,self.geometry);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_geometry(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			UIGeometry v;
			checkType(l,2,out v);
			self.geometry=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_color(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			// UnityEngine.Color is a struct, so self.color yields a copy; edits made to it on the
			// Lua side reach the widget only when it is assigned back through set_color.
			pushValue(l,self.color);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_color(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.color=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mainTexture(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			// mainTexture and material each have their own getter and setter, and either can be
			// replaced by any Texture or Material that checkType accepts from slot 2.
			pushValue(l,self.mainTexture);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mainTexture(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			UnityEngine.Texture v;
			checkType(l,2,out v);
			self.mainTexture=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_material(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.material);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_material(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			UnityEngine.Material v;
			checkType(l,2,out v);
			self.material=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isVisible(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			// isVisible has only a getter, and reg registers null as its setter, so Lua cannot
			// assign it.
			pushValue(l,self.isVisible);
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
			UIWidget self=(UIWidget)checkSelf(l);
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
			UIWidget self=(UIWidget)checkSelf(l);
			System.Single v;
			// alpha is read as System.Single, so a Lua number such as 0.5 is narrowed to a float
			// before it is stored.
			checkType(l,2,out v);
			self.alpha=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_width(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			// The value is read from the widget on every call; this class holds no fields, so
			// nothing is cached that could go stale.
			pushValue(l,self.width);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_width(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.width=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_height(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.height);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_height(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.height=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_autoResizeBoxCollider(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.autoResizeBoxCollider);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_autoResizeBoxCollider(IntPtr l) {
		try {
			UIWidget self=(UIWidget)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.autoResizeBoxCollider=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The members are added between getTypeTable and createTypeMetatable, and the finishing
		// call uses the table filled here.
		getTypeTable(l,"UIWidget");
		// The trailing true marks these as instance members, which matches callbacks that read
		// self through checkSelf. A null getter or setter leaves that direction unavailable:
		// onRender can only be assigned, and isVisible can only be read.
		addMember(l,"depth",get_depth,set_depth,true);
		addMember(l,"onRender",null,set_onRender,true);
		addMember(l,"drawCall",get_drawCall,set_drawCall,true);
		addMember(l,"geometry",get_geometry,set_geometry,true);
		addMember(l,"color",get_color,set_color,true);
		addMember(l,"mainTexture",get_mainTexture,set_mainTexture,true);
		addMember(l,"material",get_material,set_material,true);
		addMember(l,"isVisible",get_isVisible,null,true);
		addMember(l,"alpha",get_alpha,set_alpha,true);
		addMember(l,"width",get_width,set_width,true);
		addMember(l,"height",get_height,set_height,true);
		addMember(l,"autoResizeBoxCollider",get_autoResizeBoxCollider,set_autoResizeBoxCollider,true);
		// Because null is passed as the constructor, Lua cannot create a UIWidget directly; UIRect
		// is given as the parent type.
		createTypeMetatable(l,null, typeof(UIWidget),typeof(UIRect));
	}
}
