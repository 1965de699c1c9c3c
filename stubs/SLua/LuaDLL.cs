// Stand-in for SLua's LuaDLL: the raw Lua API calls that src makes, handed on to KeraLua's Lua 5.4.
using System;

namespace SLua
{
	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr l) { return LuaState.lua(l).GetTop(); }

		public static void lua_pop(IntPtr l, int n) { LuaState.lua(l).Pop(n); }

		public static void lua_pushstring(IntPtr l, string s) { LuaState.lua(l).PushString(s); }

		// Throws instead of raising a Lua error (a longjmp must not cross managed frames); the wrappers' catch reports it.
		public static int luaL_checkinteger(IntPtr l, int p)
		{
			KeraLua.Lua L = LuaState.lua(l);
			long? v = L.ToIntegerX(p);
			if (v == null)
				throw new LuaError("bad argument #" + p + " (integer expected, got " + (L.IsNumber(p) ? "float" : L.TypeName(p)) + ")");
			return (int)v;
		}
	}

	internal class LuaError : Exception
	{
		public LuaError(string msg) : base(msg) { }
	}
}
