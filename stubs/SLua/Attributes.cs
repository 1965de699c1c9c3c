// Stand-in for SLua's attributes: markers that SLua's code generator reads; they do nothing at run time.
using System;

namespace SLua
{
	public class CustomLuaClassAttribute : Attribute { }

	public class DoNotToLuaAttribute : Attribute { }

	public class LuaBinderAttribute : Attribute
	{
		public int order;
		public LuaBinderAttribute(int order) { this.order = order; }
	}

	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public delegate int LuaCSFunction(IntPtr luaState);
}
