/*
 * Exposes a sound manager component to Lua scripts through SLua. Each static wrapper reads its Lua
 * arguments off the stack, calls the matching CSoundsManager member and pushes the results back.
 * Instance wrappers get the component from stack slot 1 through checkSelf and read their arguments
 * from slot 2 onward, while the static wrappers read no self. Every wrapper pushes true before any
 * return value, so Lua receives a success flag followed by the results. Any exception is turned
 * into a Lua error through LuaObject.error. reg builds the type table, adds each wrapper and
 * property, and then creates the metatable.
 */
using System;
using SLua;
using UnityEngine.Scripting;

/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class and its members.
/// </summary>
[Preserve]
public class Lua_CSoundsManager : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets the native Lua runtime call this method in ahead-of-time builds.
	/// The int returned is the number of values left on the Lua stack. Slot 1 holds the component
	/// and slot 2 holds the sound name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int playSound(IntPtr l) {
		// Any exception thrown inside the try block is caught below, so it never crosses back into
		// native code.
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.playSound(a1);
			// Only the success flag is pushed for this void call, so 1 is returned and Lua sees no
			// other result.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// LuaObject.error reports the exception to Lua, and its return value is passed back as
			// the result count.
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int removeSound(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.removeSound(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int stopSound(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.stopSound(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int setSoundVolume(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			// The arguments are read in order: the name from slot 2, then the volume as a float
			// from slot 3.
			self.setSoundVolume(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int getSound(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.getSound(a1);
			// Two values go back, the flag and then getSound's result, which is why this returns 2
			// instead of 1.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int clear(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			// clear needs no arguments beyond the component in slot 1.
			self.clear();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int StopAll(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			self.StopAll();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int RePlay(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			self.RePlay();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetSoundWeak(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			// The boolean comes from slot 2.
			self.SetSoundWeak(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int ClearWavGameObject(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			self.ClearWavGameObject();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int PlaySoundByResource(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.PlaySoundByResource(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int LoadSound(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Action<SoundPlayer,System.Object> a2;
			// checkDelegate converts the Lua function in slot 3 into an Action<SoundPlayer,
			// Object>. The value in slot 4 is read as a plain object and becomes LoadSound's third
			// argument.
			checkDelegate(l,3,out a2);
			System.Object a3;
			checkType(l,4,out a3);
			self.LoadSound(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int RecyleSound(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			SoundPlayer a1;
			// Slot 2 must convert to a SoundPlayer.
			checkType(l,2,out a1);
			self.RecyleSound(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int getInstance_s(IntPtr l) {
		try {
			// No checkSelf is done here, so this wrapper needs no component on the stack. The
			// instance goes out after the flag.
			var ret=CSoundsManager.getInstance();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_g_instance(IntPtr l) {
		try {
			pushValue(l,true);
			// g_instance is static, so the getter reads no self and only pushes the flag and the
			// value.
			pushValue(l,CSoundsManager.g_instance);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_g_instance(IntPtr l) {
		try {
			CSoundsManager v;
			checkType(l,2,out v);
			// The new value is read from slot 2 and stored in the static field.
			CSoundsManager.g_instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_mLight(IntPtr l) {
		try {
			pushValue(l,true);
			// mLight is a static GameObject field, so it is read without any component from the
			// stack.
			pushValue(l,CSoundsManager.mLight);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_mLight(IntPtr l) {
		try {
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			CSoundsManager.mLight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_soundOff(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			pushValue(l,true);
			// soundOff is read from the component in slot 1.
			pushValue(l,self.soundOff);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_soundOff(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.soundOff=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_isWeak(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isWeak);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_isWeak(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// This writes the field directly and does not go through SetSoundWeak.
			self.isWeak=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_bgVolume(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.bgVolume);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_bgVolume(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// The float is stored as given, because this wrapper does no range check.
			self.bgVolume=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_normalVolume(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.normalVolume);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_normalVolume(IntPtr l) {
		try {
			CSoundsManager self=(CSoundsManager)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.normalVolume=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the CSoundsManager table that the following addMember calls fill, so
		// it must come first.
		getTypeTable(l,"CSoundsManager");
		// Method wrappers are registered under their C# method names.
		addMember(l,playSound);
		addMember(l,removeSound);
		addMember(l,stopSound);
		addMember(l,setSoundVolume);
		addMember(l,getSound);
		addMember(l,clear);
		addMember(l,StopAll);
		addMember(l,RePlay);
		addMember(l,SetSoundWeak);
		addMember(l,ClearWavGameObject);
		addMember(l,PlaySoundByResource);
		addMember(l,LoadSound);
		addMember(l,RecyleSound);
		addMember(l,getInstance_s);
		// Named properties pair a getter with a setter. The last argument, false, marks g_instance
		// and mLight as static, which matches getters that read no self. The true used below marks
		// per-object fields.
		addMember(l,"g_instance",get_g_instance,set_g_instance,false);
		addMember(l,"mLight",get_mLight,set_mLight,false);
		addMember(l,"soundOff",get_soundOff,set_soundOff,true);
		addMember(l,"isWeak",get_isWeak,set_isWeak,true);
		addMember(l,"bgVolume",get_bgVolume,set_bgVolume,true);
		addMember(l,"normalVolume",get_normalVolume,set_normalVolume,true);
		// null is passed as the constructor, so this registration gives Lua no way to create
		// instances. MonoBehaviour is given as the parent type.
		createTypeMetatable(l,null, typeof(CSoundsManager),typeof(UnityEngine.MonoBehaviour));
	}
}
