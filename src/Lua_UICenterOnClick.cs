/*
 * Registers UICenterOnClick with Lua as a type with no members of its own, only its MonoBehaviour
 * parent.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;
using Object = UnityEngine.Object;

[Preserve]
public class Lua_UICenterOnClick : LuaObject
{
	[Preserve]
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "UICenterOnClick");
		createTypeMetatable(l, null, typeof (UICenterOnClick), typeof (MonoBehaviour));
	}
}
