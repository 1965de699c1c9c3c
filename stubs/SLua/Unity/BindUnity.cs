// Stand-in for the engine bindings SLua generates (BindUnity): the parent chain that the project's wrappers name,
// UnityEngine.Object > Component > Behaviour > MonoBehaviour, with the one engine member a job needs, Behaviour.enabled.
using System;
namespace SLua
{
	[LuaBinder(0)]
	public class BindUnity
	{
		public static Action<IntPtr>[] GetBindList()
		{
			Action<IntPtr>[] list= {
			Lua_UnityEngine_Object.reg,
			Lua_UnityEngine_Component.reg,
			Lua_UnityEngine_Behaviour.reg,
			Lua_UnityEngine_MonoBehaviour.reg,
			};
			return list;
		}
	}
}
