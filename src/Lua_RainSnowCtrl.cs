/*
 * Exposes a RainSnowCtrl MonoBehaviour to Lua scripts through SLua. Scripts can call its six
 * parameterless effect methods, read or replace its color, particle, fog-controller and player
 * fields, and read or replace the static Instance. Each wrapper is a native callback that takes
 * the Lua state pointer, pulls the target object from stack slot 1 and any new value from slot 2,
 * then pushes its results and returns how many it pushed. A leading true signals success, and each
 * wrapper catches every exception and passes it to error, so nothing is thrown back into native
 * code. reg builds the RainSnowCtrl type table, attaches every wrapper by name and finally creates
 * the metatable that links it to MonoBehaviour.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
[UnityEngine.Scripting.Preserve]
public class Lua_RainSnowCtrl : LuaObject {
	/// <summary>
	/// Calls Sun on the object passed as the Lua receiver, so a script writes ctrl:Sun(). The only
	/// result is true, because the C# method returns nothing. MonoPInvokeCallback lets the method
	/// be handed to native Lua code under ahead-of-time compilation, and Preserve stops Unity's
	/// managed code stripping from removing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Sun(IntPtr l) {
		try {
			// A value in slot 1 that is not a RainSnowCtrl makes the cast throw, and the catch
			// below reports that as a Lua error.
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			self.Sun();
			// The pushed true is the success flag, and the return count of 1 tells Lua that only
			// this flag was pushed.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Whatever error returns becomes this callback's result count, so an exception from
			// checkSelf or from Sun itself reaches Lua instead of crossing the native boundary.
			return error(l,e);
		}
	}
	/// <summary>
	/// Rain, Snow, Sakura, ShaBao and YunShi follow the same pattern as Sun: check the receiver,
	/// call the method with no arguments, and return only the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Rain(IntPtr l) {
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			self.Rain();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Snow(IntPtr l) {
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			self.Snow();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Sakura(IntPtr l) {
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			self.Sakura();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShaBao(IntPtr l) {
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			self.ShaBao();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int YunShi(IntPtr l) {
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			self.YunShi();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get__HeightFogCtrl(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._HeightFogCtrl);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set__HeightFogCtrl(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			HeightFogCtrl v;
			// Slot 2 holds the value being assigned, because slot 1 is the object. The assignment
			// comes after checkType, so if checkType throws, the field keeps its old value.
			checkType<HeightFogCtrl>(l,2,out v);
			self._HeightFogCtrl=v;
			pushValue(l,true);
			// Setters return 1 because only the success flag is pushed, not the new value.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SUN_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SUN_END_COLOR);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_SUN_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.Color v;
			// UnityEngine.Color is a struct, so SUN_END_COLOR receives its own copy of the value
			// read from Lua. The same non-generic checkType overload reads every END_COLOR and
			// GameObject value below.
			checkType(l,2,out v);
			self.SUN_END_COLOR=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_RAIN_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RAIN_END_COLOR);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_RAIN_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.RAIN_END_COLOR=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_RainParticle(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RainParticle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_RainParticle(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.GameObject v;
			// RainParticle stores a reference to the GameObject rather than a copy, so Lua and C#
			// then refer to the same scene object.
			checkType(l,2,out v);
			self.RainParticle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SNOW_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SNOW_END_COLOR);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_SNOW_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.SNOW_END_COLOR=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SnowParticle(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SnowParticle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_SnowParticle(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.SnowParticle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SAKURA_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SAKURA_END_COLOR);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_SAKURA_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.SAKURA_END_COLOR=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SakuraParticle(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SakuraParticle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_SakuraParticle(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.SakuraParticle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SHABAO_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SHABAO_END_COLOR);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_SHABAO_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.SHABAO_END_COLOR=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ShaBaoParticle(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ShaBaoParticle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ShaBaoParticle(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.ShaBaoParticle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_YUNSHI_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.YUNSHI_END_COLOR);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_YUNSHI_END_COLOR(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.YUNSHI_END_COLOR=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_YunShiParticle(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.YunShiParticle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_YunShiParticle(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.YunShiParticle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Player(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Player);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Player(IntPtr l){
		try {
			RainSnowCtrl self=(RainSnowCtrl)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.Player=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,RainSnowCtrl.Instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Instance(IntPtr l) {
		try {
			RainSnowCtrl v;
			// Assigning here replaces the shared static reference, so every C# reader of
			// RainSnowCtrl.Instance sees the value set from Lua, not just this script.
			checkType<RainSnowCtrl>(l,2,out v);
			RainSnowCtrl.Instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"RainSnowCtrl");
		// Method wrappers are registered by delegate alone, so the Lua-side name comes from the
		// wrapper method's own name. Renaming a wrapper therefore changes what scripts must call.
		addMember(l,Sun);
		addMember(l,Rain);
		addMember(l,Snow);
		addMember(l,Sakura);
		addMember(l,ShaBao);
		addMember(l,YunShi);
		// Field members pass an explicit Lua name with their getter and setter. The trailing true
		// marks them as instance members reached through an object.
		addMember(l,"_HeightFogCtrl",get__HeightFogCtrl,set__HeightFogCtrl,true);
		addMember(l,"SUN_END_COLOR",get_SUN_END_COLOR,set_SUN_END_COLOR,true);
		addMember(l,"RAIN_END_COLOR",get_RAIN_END_COLOR,set_RAIN_END_COLOR,true);
		addMember(l,"RainParticle",get_RainParticle,set_RainParticle,true);
		addMember(l,"SNOW_END_COLOR",get_SNOW_END_COLOR,set_SNOW_END_COLOR,true);
		addMember(l,"SnowParticle",get_SnowParticle,set_SnowParticle,true);
		addMember(l,"SAKURA_END_COLOR",get_SAKURA_END_COLOR,set_SAKURA_END_COLOR,true);
		addMember(l,"SakuraParticle",get_SakuraParticle,set_SakuraParticle,true);
		addMember(l,"SHABAO_END_COLOR",get_SHABAO_END_COLOR,set_SHABAO_END_COLOR,true);
		addMember(l,"ShaBaoParticle",get_ShaBaoParticle,set_ShaBaoParticle,true);
		addMember(l,"YUNSHI_END_COLOR",get_YUNSHI_END_COLOR,set_YUNSHI_END_COLOR,true);
		addMember(l,"YunShiParticle",get_YunShiParticle,set_YunShiParticle,true);
		addMember(l,"Player",get_Player,set_Player,true);
		// Instance is the only member passed false, matching its static wrappers that never read a
		// receiver from slot 1.
		addMember(l,"Instance",get_Instance,set_Instance,false);
		// null is passed for the constructor, so this binding supplies no constructor function.
		// UnityEngine.MonoBehaviour is given as the parent type, linking this metatable to the
		// base class binding for members not listed here.
		createTypeMetatable(l,null, typeof(RainSnowCtrl),typeof(UnityEngine.MonoBehaviour));
	}
}
