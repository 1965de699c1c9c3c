/*
 * Registers CByteBuffer with Lua with no members apart from a constructor. A call to CByteBuffer()
 * from Lua answers with a true status followed by the new object.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CByteBuffer : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			CByteBuffer o;
			o=new CByteBuffer();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CByteBuffer");
		createTypeMetatable(l,constructor, typeof(CByteBuffer));
	}
}
