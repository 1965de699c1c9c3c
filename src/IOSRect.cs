/*
 * Lua-exported component with a static camera check whose body is empty.
 */
using UnityEngine;

[SLua.CustomLuaClass]
public class IOSRect : MonoBehaviour {
	public static void Check(Camera camera)
	{
	}
}
