/*
 * Lets Lua read and write the three fields of a CLayerCtrl component: two integer layer values and
 * a boolean flag. Each getter pushes true and then the field's value. Each setter reads the new
 * value from stack slot 2 and answers with a lone true. The reg method registers all three as
 * instance members on a metatable that ties the type to MonoBehaviour.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CLayerCtrl : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_layerShow(IntPtr l) {
		try {
			CLayerCtrl self=(CLayerCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.layerShow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_layerShow(IntPtr l) {
		try {
			CLayerCtrl self=(CLayerCtrl)checkSelf(l);
			System.Int32 v;
			// checkType into an Int32 throws when slot 2 holds something that cannot be converted,
			// so the field keeps its old value and the catch reports the failure to Lua.
			checkType(l,2,out v);
			self.layerShow=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_layerHide(IntPtr l) {
		try {
			CLayerCtrl self=(CLayerCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.layerHide);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_layerHide(IntPtr l) {
		try {
			CLayerCtrl self=(CLayerCtrl)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.layerHide=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_once(IntPtr l) {
		try {
			CLayerCtrl self=(CLayerCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.once);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_once(IntPtr l) {
		try {
			CLayerCtrl self=(CLayerCtrl)checkSelf(l);
			System.Boolean v;
			// The boolean is read with SLua's conversion rules, and a failed conversion goes to
			// the catch below.
			checkType(l,2,out v);
			self.once=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CLayerCtrl");
		// The trailing true on each line registers the member as per-instance, so Lua reaches
		// these fields through a CLayerCtrl object and not through the type.
		addMember(l,"layerShow",get_layerShow,set_layerShow,true);
		addMember(l,"layerHide",get_layerHide,set_layerHide,true);
		addMember(l,"once",get_once,set_once,true);
		createTypeMetatable(l,null, typeof(CLayerCtrl),typeof(UnityEngine.MonoBehaviour));
	}
}
