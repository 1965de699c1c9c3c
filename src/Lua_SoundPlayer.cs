/*
 * Binds SoundPlayer's instance methods and properties for Lua. Every wrapper fetches the instance
 * with checkSelf and reads its arguments from slot 2 onward; void calls push only the success flag
 * and return 1, while getters push the flag and a value and return 2. Enum-typed values cross as
 * integers, through checkEnum on the way in and pushEnum on the way out. reg adds ten methods,
 * four read-write properties and two read-only ones, then closes the table with no constructor and
 * MonoBehaviour as the base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_SoundPlayer : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getClipName(IntPtr l) {
		try {
			// Slot 1 holds the receiver, which is why every argument read in this class starts at
			// slot 2.
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			var ret=self.getClipName();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int play(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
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
	static public int stop(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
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
	static public int setVolume(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			System.Single a1;
			// The Lua number is read as a single-precision float; the wrapper applies no range
			// check, so any limits are left to setVolume.
			checkType(l,2,out a1);
			self.setVolume(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int setMode(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			SoundPlayer.PlayerMode a1;
			// The mode is read from slot 2 in the same integer form that get_playerMode pushes, so
			// a value read from Lua can be written straight back.
			checkEnum(l,2,out a1);
			self.setMode(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSpatialBlend(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.SetSpatialBlend(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Set3DVolumeRolloff(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			UnityEngine.AudioRolloffMode a1;
			// Uses checkEnum the same way as setMode, here for UnityEngine.AudioRolloffMode.
			checkEnum(l,2,out a1);
			self.Set3DVolumeRolloff(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Set3DDistanceMin(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			// Each distance bound is set by its own call; nothing in this wrapper compares it with
			// the value given to Set3DDistanceMax.
			self.Set3DDistanceMin(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Set3DDistanceMax(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.Set3DDistanceMax(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetPosition(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			System.Single a1;
			// The three coordinates come from slots 2, 3 and 4 in the order they are passed to
			// SetPosition, so player:SetPosition(1, 2, 3) gives a1=1, a2=2, a3=3.
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			self.SetPosition(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_playerMode(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			pushValue(l,true);
			// The enum is cast to int before pushing, so Lua sees a number, which set_playerMode
			// and setMode accept back through checkEnum.
			pushEnum(l,(int)self.playerMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_playerMode(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			SoundPlayer.PlayerMode v;
			checkEnum(l,2,out v);
			self.playerMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_audioSource(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.audioSource);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_audioSource(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			UnityEngine.AudioSource v;
			// The AudioSource read from slot 2 replaces the reference the player holds; the
			// previous one is simply dropped by this assignment.
			checkType(l,2,out v);
			self.audioSource=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isPlayAwake(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isPlayAwake);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isPlayAwake(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isPlayAwake=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_interval(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.interval);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_interval(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.interval=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_clipName(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.clipName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isPlay(IntPtr l) {
		try {
			SoundPlayer self=(SoundPlayer)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isPlay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SoundPlayer");
		addMember(l,getClipName);
		addMember(l,play);
		addMember(l,stop);
		addMember(l,setVolume);
		addMember(l,setMode);
		addMember(l,SetSpatialBlend);
		addMember(l,Set3DVolumeRolloff);
		addMember(l,Set3DDistanceMin);
		addMember(l,Set3DDistanceMax);
		addMember(l,SetPosition);
		// The trailing true registers these as instance properties, each paired with getter and
		// setter wrappers that both call checkSelf.
		addMember(l,"playerMode",get_playerMode,set_playerMode,true);
		addMember(l,"audioSource",get_audioSource,set_audioSource,true);
		addMember(l,"isPlayAwake",get_isPlayAwake,set_isPlayAwake,true);
		addMember(l,"interval",get_interval,set_interval,true);
		// A null setter leaves clipName read-only from Lua; getClipName is registered separately
		// above as a method, so both forms are available.
		addMember(l,"clipName",get_clipName,null,true);
		addMember(l,"isPlay",get_isPlay,null,true);
		// Passing null as the constructor means Lua code cannot create a SoundPlayer through this
		// binding.
		createTypeMetatable(l,null, typeof(SoundPlayer),typeof(UnityEngine.MonoBehaviour));
	}
}
