/*
 * Gives Lua scripts access to a TextureAnimation component: one wrapper calls PlayAnim, and paired
 * get_/set_ wrappers read and write seven members. Getters push the success flag and the member's
 * value, returning 2. Setters read the new value from stack slot 2, assign it and push only the
 * flag, returning 1. reg binds each pair under the member's name and creates the metatable with no
 * constructor, naming UnityEngine.MonoBehaviour as the base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TextureAnimation : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PlayAnim(IntPtr l) {
		try {
			// PlayAnim reads nothing from the stack beyond the receiver, so any extra Lua
			// arguments are ignored.
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			self.PlayAnim();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_namePrefix(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.namePrefix);
			// The getter's result count is 2: the flag, then the value of namePrefix.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_namePrefix(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			System.String v;
			// checkType converts the Lua value in slot 2 to a string. The assignment only runs
			// after it returns, so a failed read leaves the old value in place.
			checkType(l,2,out v);
			self.namePrefix=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_totalFrame(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.totalFrame);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_totalFrame(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			System.Int32 v;
			// totalFrame is read as Int32 and assigned with no range check, so a value such as a
			// negative frame count is stored as given.
			checkType(l,2,out v);
			self.totalFrame=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_TargetFrame(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TargetFrame);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_TargetFrame(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			System.Int32 v;
			// TargetFrame is likewise an Int32 taken from slot 2 and stored without any bounds
			// check against totalFrame.
			checkType(l,2,out v);
			self.TargetFrame=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_nameFolder(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.nameFolder);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_nameFolder(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.nameFolder=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fps(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fps);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fps(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			System.Single v;
			// fps is read as Single; zero or negative rates are not rejected here.
			checkType(l,2,out v);
			self.fps=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isLoop(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isLoop);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isLoop(IntPtr l) {
		try {
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			System.Boolean v;
			// isLoop is read from slot 2 as Boolean.
			checkType(l,2,out v);
			self.isLoop=v;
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
			TextureAnimation self=(TextureAnimation)checkSelf(l);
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
			TextureAnimation self=(TextureAnimation)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// eventID is a string like namePrefix and nameFolder, read from slot 2 and assigned
			// directly.
			self.eventID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TextureAnimation");
		addMember(l,PlayAnim);
		// The string is the name Lua code uses for the member, independent of the wrapper names.
		// The trailing true registers it as an instance member with both a getter and a setter.
		addMember(l,"namePrefix",get_namePrefix,set_namePrefix,true);
		addMember(l,"totalFrame",get_totalFrame,set_totalFrame,true);
		addMember(l,"TargetFrame",get_TargetFrame,set_TargetFrame,true);
		addMember(l,"nameFolder",get_nameFolder,set_nameFolder,true);
		addMember(l,"fps",get_fps,set_fps,true);
		addMember(l,"isLoop",get_isLoop,set_isLoop,true);
		addMember(l,"eventID",get_eventID,set_eventID,true);
		// Passing null means no constructor wrapper is registered for TextureAnimation, and
		// UnityEngine.MonoBehaviour is given as its base type.
		createTypeMetatable(l,null, typeof(TextureAnimation),typeof(UnityEngine.MonoBehaviour));
	}
}
