/*
 * Exposes eight RuntimePlatform values to Lua as an enum table, each stored under its name with
 * its integer value, so Lua code compares platforms as plain numbers.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_RuntimePlatform : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"UnityEngine.RuntimePlatform");
		addMember(l,(int)UnityEngine.RuntimePlatform.OSXEditor,"OSXEditor");
		addMember(l,(int)UnityEngine.RuntimePlatform.OSXPlayer,"OSXPlayer");
		addMember(l,(int)UnityEngine.RuntimePlatform.WindowsPlayer,"WindowsPlayer");
		addMember(l,(int)UnityEngine.RuntimePlatform.WindowsEditor,"WindowsEditor");
		addMember(l,(int)UnityEngine.RuntimePlatform.IPhonePlayer,"IPhonePlayer");
		addMember(l,(int)UnityEngine.RuntimePlatform.Android,"Android");
		addMember(l,(int)UnityEngine.RuntimePlatform.LinuxPlayer,"LinuxPlayer");
		addMember(l,(int)UnityEngine.RuntimePlatform.LinuxEditor,"LinuxEditor");
		// Pops the enum table once every member is added, leaving the Lua stack balanced for the
		// caller.
		LuaDLL.lua_pop(l, 1);
	}
}
