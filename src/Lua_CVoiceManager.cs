/*
 * Exposes CVoiceManager to Lua: a constructor, a static getInstance, and instance calls for Init,
 * Login, Logout, recording start and stop, playback start and stop, SpeechSet and SpeechStart.
 * Except for the constructor and getInstance, each wrapper pulls the manager from Lua slot 1,
 * reads any arguments from slot 2 on, forwards the call and pushes only a true success flag, so
 * none of these calls returns a value to Lua. Exceptions thrown by the manager come back as Lua
 * errors through error. The wrappers enforce no call order, so any order the manager needs is left
 * to its own code.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CVoiceManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CVoiceManager o;
			// A new object is built on every call, while getInstance_s returns whatever
			// CVoiceManager.getInstance gives.
			o=new CVoiceManager();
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
	static public int getInstance_s(IntPtr l) {
		try {
			// getInstance is static and takes no arguments, so no self is read; its result is
			// pushed as the second value after the flag.
			var ret=CVoiceManager.getInstance();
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
	static public int Init(IntPtr l) {
		try {
			CVoiceManager self=(CVoiceManager)checkSelf(l);
			self.Init();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Login(IntPtr l) {
		try {
			CVoiceManager self=(CVoiceManager)checkSelf(l);
			System.String a1;
			// The three strings sit in slots 2 to 4 and are passed to Login in that order; a value
			// checkType cannot read as a string throws and ends in the catch.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			self.Login(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Logout(IntPtr l) {
		try {
			CVoiceManager self=(CVoiceManager)checkSelf(l);
			self.Logout();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RecordStart(IntPtr l) {
		try {
			CVoiceManager self=(CVoiceManager)checkSelf(l);
			self.RecordStart();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RecordStop(IntPtr l) {
		try {
			CVoiceManager self=(CVoiceManager)checkSelf(l);
			System.Boolean a1;
			// Slot 2 is read as a Boolean and handed straight to RecordStop.
			checkType(l,2,out a1);
			self.RecordStop(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RecordStartPlay(IntPtr l) {
		try {
			CVoiceManager self=(CVoiceManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.RecordStartPlay(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RecordStopPlay(IntPtr l) {
		try {
			CVoiceManager self=(CVoiceManager)checkSelf(l);
			self.RecordStopPlay();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SpeechSet(IntPtr l) {
		try {
			CVoiceManager self=(CVoiceManager)checkSelf(l);
			self.SpeechSet();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SpeechStart(IntPtr l) {
		try {
			CVoiceManager self=(CVoiceManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			// The two strings from slots 2 and 3 are passed to SpeechStart in stack order.
			self.SpeechStart(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CVoiceManager");
		addMember(l,getInstance_s);
		addMember(l,Init);
		addMember(l,Login);
		addMember(l,Logout);
		addMember(l,RecordStart);
		addMember(l,RecordStop);
		addMember(l,RecordStartPlay);
		addMember(l,RecordStopPlay);
		addMember(l,SpeechSet);
		addMember(l,SpeechStart);
		// With a constructor registered, Lua can create managers directly as well as obtain one
		// through getInstance.
		createTypeMetatable(l,constructor, typeof(CVoiceManager));
	}
}
