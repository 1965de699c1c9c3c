/*
 * Binds WindowsInput's static allowQuitApplication flag for reading and writing and its isQuiting
 * value for reading only. Unlike instance bindings, these accessors never call checkSelf and work
 * on the class fields directly.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_WindowsInput : LuaObject {

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_allowQuitApplication(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,WindowsInput.allowQuitApplication);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_allowQuitApplication(IntPtr l) {
		try {
			System.Boolean v;
			// The new bool is read from slot 2, as in instance setters, but slot 1 is never read.
			checkType(l,2,out v);
			WindowsInput.allowQuitApplication=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isQuiting(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,WindowsInput.isQuiting);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"WindowsInput");
		// False registers these as static members, which fits accessors that never look up an
		// object.
		addMember(l,"allowQuitApplication",get_allowQuitApplication,set_allowQuitApplication,false);
		// isQuiting has no setter, so Lua can only read it.
		addMember(l,"isQuiting",get_isQuiting,null,false);
		createTypeMetatable(l,null, typeof(WindowsInput),typeof(UnityEngine.MonoBehaviour));
	}
}
