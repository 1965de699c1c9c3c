/*
 * Exposes CEfxOnUISet, a MonoBehaviour, to Lua through SLua. Each static function is a
 * LuaCSFunction that the Lua runtime calls with a raw state pointer, and reg installs them all
 * into the type's Lua table. Every wrapper takes the same path. checkSelf pulls the instance from
 * stack slot 1, and checkType or checkDelegate reads the remaining arguments from slot 2 onward.
 * The instance member is then invoked, and a leading true is pushed as a success flag before any
 * result. The wrappers keep no state of their own, so reg must run before Lua code can reach any
 * member.
 */
using UnityEngine;
using System;
using SLua;
/// <summary>
/// Preserve keeps these members from being stripped by Unity's managed code stripping. They are
/// reached only through the delegates handed to Lua in reg, never by direct C# calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CEfxOnUISet : LuaObject {
	/// <summary>
	/// Lua calls this as obj:ForceScaleEfx(scale). Slot 1 holds the instance, so the single float
	/// argument is read from slot 2. Returning 1 gives Lua just the true flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int ForceScaleEfx(IntPtr l) {
		// The whole body sits in a try because this runs as a native callback. Any exception
		// thrown while reading arguments or running the method is handed to error(l,e), which
		// reports it to Lua instead of letting it escape into native code.
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.ForceScaleEfx(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int SetRenderQueue(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.Int32 a1;
			// The integer render queue value comes from slot 2, directly after the instance.
			checkType(l,2,out a1);
			self.SetRenderQueue(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int setEfxActive(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.Boolean a1;
			// The two booleans are read from slots 2 and 3 and passed in that order. For example,
			// obj:setEfxActive(true,false) gives a1=true and a2=false.
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.setEfxActive(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int RePlayEfx(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			// Nothing past slot 1 is read, so any extra Lua arguments are ignored.
			self.RePlayEfx();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int LoadResourceAsset(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.String a1;
			// The string argument at slot 2 is passed unchanged to the instance method.
			checkType(l,2,out a1);
			self.LoadResourceAsset(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int SetEfx(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			UnityEngine.GameObject a1;
			// The GameObject argument at slot 2 is handed to the instance method.
			checkType(l,2,out a1);
			self.SetEfx(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int ShowToUITex(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			UITexture a1;
			// The four arguments occupy slots 2 to 5 in a fixed order: UITexture, int, Vector3,
			// bool. A Lua call must supply them in exactly that order, because each checkType
			// expects its own type at its slot.
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			System.Boolean a4;
			checkType(l,5,out a4);
			self.ShowToUITex(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int clearEfx(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			// Like RePlayEfx and ClearParticles, this takes no arguments and only forwards the
			// call.
			self.clearEfx();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int ClearParticles(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			self.ClearParticles();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int TweenAlpha(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.Single a1;
			// The four floats are read from slots 2 through 5 and keep their positional order.
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			System.Single a4;
			checkType(l,5,out a4);
			System.Action a5;
			// The Lua function at slot 6 is converted to a System.Action. The operation code
			// returned by checkDelegate is ignored here, so the converted delegate is always
			// passed straight to the method.
			checkDelegate(l,6,out a5);
			self.TweenAlpha(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_exfScale(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			// Getters push the true flag first and then the field value, returning 2 so that Lua
			// receives both.
			pushValue(l,true);
			pushValue(l,self.exfScale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_exfScale(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.Single v;
			// Setters read the new value from slot 2, since slot 1 is the instance. Returning 1
			// gives Lua only the success flag.
			checkType(l,2,out v);
			self.exfScale=v;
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
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.renderQueue);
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
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The integer from Lua is stored directly into the field without any range check.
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
	static public int get_canClick(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.canClick);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_canClick(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// As with the other setters, the assignment happens only after checkType has read a
			// value of the expected type.
			self.canClick=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_targetKey(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.targetKey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_targetKey(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// String setters store the value read from slot 2, and reg registers each of them with
			// a matching getter.
			self.targetKey=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_eventID(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.eventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_eventID(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.eventID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_finshEventID(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.finshEventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_finshEventID(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.finshEventID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_IsSharedMat(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsSharedMat);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_IsSharedMat(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsSharedMat=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_IsUIEffect(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsUIEffect);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_IsUIEffect(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsUIEffect=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_onLoadFinish(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			EVENT_VOID v;
			// checkDelegate returns an operation code. A code of 0 replaces the handler, 1 adds it
			// with +=, and 2 removes it with -=. Any other code leaves the field unchanged but
			// still pushes true.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.onLoadFinish=v;
			else if(op==1) self.onLoadFinish+=v;
			else if(op==2) self.onLoadFinish-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_onLoadFinishThis(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			EVENT_ELEMENT v;
			// The EVENT_ELEMENT handler follows the same 0, 1 and 2 operation codes as
			// onLoadFinish. reg gives neither handler a getter, so Lua can assign, add or remove
			// handlers but never read them back.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.onLoadFinishThis=v;
			else if(op==1) self.onLoadFinishThis+=v;
			else if(op==2) self.onLoadFinishThis-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_widget(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.widget);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_widget(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			UIWidget v;
			// The UIWidget reference at slot 2 replaces the stored widget.
			checkType(l,2,out v);
			self.widget=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_isByWidgetRefresh(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isByWidgetRefresh);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_isByWidgetRefresh(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// The boolean at slot 2 is stored into the field as is.
			self.isByWidgetRefresh=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_isLoading(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isLoading);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_isLoading(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// isLoading is writable from Lua, so Lua code can change this flag directly as well as
			// read it.
			self.isLoading=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_assetName(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.assetName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_assetName(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Both assetName here and layerName below store the string from slot 2 unchanged.
			self.assetName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_layerName(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.layerName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_layerName(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.layerName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_efxObj(IntPtr l) {
		try {
			CEfxOnUISet self=(CEfxOnUISet)checkSelf(l);
			pushValue(l,true);
			// efxObj has only this getter. reg passes null for its setter, so the property is
			// read-only from Lua.
			pushValue(l,self.efxObj);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable must come first to open the table named CEfxOnUISet, and every addMember
		// call then fills that open table. createTypeMetatable must come last, finishing the type
		// with MonoBehaviour as its parent so that inherited members resolve through the base
		// type.
		getTypeTable(l,"CEfxOnUISet");
		// The ten method wrappers are registered under their own names without a getter or setter
		// pair.
		addMember(l,ForceScaleEfx);
		addMember(l,SetRenderQueue);
		addMember(l,setEfxActive);
		addMember(l,RePlayEfx);
		addMember(l,LoadResourceAsset);
		addMember(l,SetEfx);
		addMember(l,ShowToUITex);
		addMember(l,clearEfx);
		addMember(l,ClearParticles);
		addMember(l,TweenAlpha);
		// Each property is registered with its getter, its setter and a trailing true that marks
		// it as an instance member.
		addMember(l,"exfScale",get_exfScale,set_exfScale,true);
		addMember(l,"renderQueue",get_renderQueue,set_renderQueue,true);
		addMember(l,"canClick",get_canClick,set_canClick,true);
		addMember(l,"targetKey",get_targetKey,set_targetKey,true);
		addMember(l,"eventID",get_eventID,set_eventID,true);
		addMember(l,"finshEventID",get_finshEventID,set_finshEventID,true);
		addMember(l,"IsSharedMat",get_IsSharedMat,set_IsSharedMat,true);
		addMember(l,"IsUIEffect",get_IsUIEffect,set_IsUIEffect,true);
		// The getter is null, so the handler can be changed from Lua but not read.
		addMember(l,"onLoadFinish",null,set_onLoadFinish,true);
		addMember(l,"onLoadFinishThis",null,set_onLoadFinishThis,true);
		addMember(l,"widget",get_widget,set_widget,true);
		addMember(l,"isByWidgetRefresh",get_isByWidgetRefresh,set_isByWidgetRefresh,true);
		addMember(l,"isLoading",get_isLoading,set_isLoading,true);
		addMember(l,"assetName",get_assetName,set_assetName,true);
		addMember(l,"layerName",get_layerName,set_layerName,true);
		// The setter is null, matching the read-only getter above.
		addMember(l,"efxObj",get_efxObj,null,true);
		createTypeMetatable(l,null, typeof(CEfxOnUISet),typeof(UnityEngine.MonoBehaviour));
	}
}
