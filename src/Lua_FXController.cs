/*
 * Exposes FXController to Lua through SLua. Each static function here is a native callback that
 * receives the Lua state and gets the FXController instance with checkSelf. It reads any further
 * arguments from stack slots 2 and up, calls the matching method or accesses the matching member,
 * and pushes results back. Every wrapper pushes true first as a success flag: method and setter
 * wrappers return only that value, while getters push the member value after it and return 2. Any
 * exception, including a failed argument conversion, is caught and passed to error, whose result
 * becomes the return count. None of these callbacks are reachable from Lua until reg has built the
 * FXController type table from them.
 */
using System;
using SLua;
/// <summary>
/// Preserve stops Unity's code stripping from removing this class, since nothing calls its members
/// directly and they are reached only as callbacks registered in reg.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_FXController : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua code as a function
	/// pointer under ahead-of-time compilation, and every wrapper below carries it for the same
	/// reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int playEffect(IntPtr l) {
		try {
			// checkSelf resolves the Lua-side receiver into the FXController, and if that value is
			// not one, the check or the cast throws and the catch below turns it into a Lua error.
			FXController self=(FXController)checkSelf(l);
			self.playEffect();
			// The pushed true is the only result, so a Lua call such as fx:playEffect() yields a
			// single true on success.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Returning error's result keeps the exception from crossing into native Lua code, and
			// every wrapper ends with this same pattern.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int resetEffect(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			self.resetEffect();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int rePlay(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			self.rePlay();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PlayAnim(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			UnityEngine.GameObject a1;
			// Arguments are read in declaration order from slots 2, 3 and 4. A Lua call
			// fx:PlayAnim(go, name, flag) maps go to the GameObject, name to the string and flag
			// to the bool, and a wrong type in any slot throws before PlayAnim runs.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			self.PlayAnim(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRenderQAfterNgui(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			System.Int32 a1;
			// The value in slot 2 is converted to an Int32 before SetRenderQAfterNgui is called,
			// so a failed conversion leaves the controller untouched.
			checkType(l,2,out a1);
			self.SetRenderQAfterNgui(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int play(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			self.play();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int playByFn(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			EVENT_ELEMENT a1;
			// checkDelegate turns the Lua value in slot 2 into an EVENT_ELEMENT delegate, which
			// lets Lua code pass its own function for playByFn to use.
			checkDelegate(l,2,out a1);
			self.playByFn(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int stop(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			self.stop();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Recycle(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			System.Boolean a1;
			// For fx:Recycle(true), slot 1 holds fx and slot 2 holds the flag, so the wrapper
			// passes true to Recycle and returns one value, true.
			checkType(l,2,out a1);
			self.Recycle(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int scaleParticlesEffect(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			System.Single a1;
			// Slot 2 is read as a Single, so a Lua number such as 1.5 reaches scaleParticlesEffect
			// as 1.5f.
			checkType(l,2,out a1);
			self.scaleParticlesEffect(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RePlayParticle(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			self.RePlayParticle();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RevertOrderInLayer(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			self.RevertOrderInLayer();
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
			FXController self=(FXController)checkSelf(l);
			// Getters push the success flag before the value, so the member's value is the second
			// of the two results.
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
			FXController self=(FXController)checkSelf(l);
			System.Boolean v;
			// Setters read the new value from slot 2, assign it straight to the member and return
			// only the flag; a conversion failure throws before the assignment.
			checkType(l,2,out v);
			self.isSkill=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isCache(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isCache);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isCache(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isCache=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_remove_parent(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.remove_parent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_remove_parent(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.remove_parent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_dontRecycle(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.dontRecycle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_dontRecycle(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.dontRecycle=v;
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
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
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
			FXController self=(FXController)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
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
	static public int get_IsLoop(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsLoop);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsLoop(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsLoop=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_PlayOnActive(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.PlayOnActive);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_PlayOnActive(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.PlayOnActive=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_efxMove(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_efxMove);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_efxMove(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			CEffectMove v;
			// Slot 2 must convert to a CEffectMove; anything else throws and leaves m_efxMove
			// unchanged.
			checkType(l,2,out v);
			self.m_efxMove=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_childrenEfxSet(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.childrenEfxSet);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_childrenEfxSet(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			BaseEffect[] v;
			// checkArray builds a BaseEffect[] from the Lua value in slot 2, and the assignment
			// replaces the whole childrenEfxSet reference instead of editing its elements.
			checkArray(l,2,out v);
			self.childrenEfxSet=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isAsynTexture(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isAsynTexture);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isAsynTexture(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isAsynTexture=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_transform(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_transform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_transform(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			self.m_transform=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsPlay(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			// IsPlay has only this getter, and reg registers it with a null setter, so Lua can
			// read it but not assign it.
			pushValue(l,self.IsPlay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fxTransform(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			// fxTransform, like IsPlay and key, has no setter wrapper here and is exposed for
			// reading only.
			pushValue(l,self.fxTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_layer(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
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
			FXController self=(FXController)checkSelf(l);
			System.String v;
			// The layer value arrives from slot 2 as a string and is assigned as it is.
			checkType(l,2,out v);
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
	static public int get_key(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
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
	static public int get_efxOrder(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.efxOrder);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_efxOrder(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			EfxOrder v;
			// Slot 2 must convert to EfxOrder, and checkType throws otherwise, so efxOrder keeps
			// its old value on bad input.
			checkType(l,2,out v);
			self.efxOrder=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Speed(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Speed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Speed(IntPtr l) {
		try {
			FXController self=(FXController)checkSelf(l);
			System.Single v;
			// Speed takes a Single from slot 2, so any Lua number is narrowed to single precision
			// before the assignment.
			checkType(l,2,out v);
			self.Speed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"FXController");
		// Method wrappers are added by delegate alone, with no explicit Lua name, unlike the
		// properties below.
		addMember(l,playEffect);
		addMember(l,resetEffect);
		addMember(l,rePlay);
		addMember(l,PlayAnim);
		addMember(l,SetRenderQAfterNgui);
		addMember(l,play);
		addMember(l,playByFn);
		addMember(l,stop);
		addMember(l,Recycle);
		addMember(l,scaleParticlesEffect);
		addMember(l,RePlayParticle);
		addMember(l,RevertOrderInLayer);
		// Each property pairs a getter with a setter under an explicit Lua name, and the trailing
		// true is passed the same way for every property here.
		addMember(l,"isSkill",get_isSkill,set_isSkill,true);
		addMember(l,"isCache",get_isCache,set_isCache,true);
		addMember(l,"remove_parent",get_remove_parent,set_remove_parent,true);
		addMember(l,"dontRecycle",get_dontRecycle,set_dontRecycle,true);
		addMember(l,"duration",get_duration,set_duration,true);
		addMember(l,"IsLoop",get_IsLoop,set_IsLoop,true);
		addMember(l,"PlayOnActive",get_PlayOnActive,set_PlayOnActive,true);
		addMember(l,"m_efxMove",get_m_efxMove,set_m_efxMove,true);
		addMember(l,"childrenEfxSet",get_childrenEfxSet,set_childrenEfxSet,true);
		addMember(l,"isAsynTexture",get_isAsynTexture,set_isAsynTexture,true);
		addMember(l,"m_transform",get_m_transform,set_m_transform,true);
		// A null setter makes IsPlay, fxTransform and key readable but not writable from Lua.
		addMember(l,"IsPlay",get_IsPlay,null,true);
		addMember(l,"fxTransform",get_fxTransform,null,true);
		addMember(l,"layer",get_layer,set_layer,true);
		addMember(l,"key",get_key,null,true);
		addMember(l,"efxOrder",get_efxOrder,set_efxOrder,true);
		addMember(l,"Speed",get_Speed,set_Speed,true);
		// Passing MonoBehaviour as the parent type links this table to that type's binding, and
		// the call has to come after every addMember that fills the table.
		createTypeMetatable(l,null, typeof(FXController),typeof(UnityEngine.MonoBehaviour));
	}
}
