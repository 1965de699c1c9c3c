/// <summary>
/// Lets Lua read and replace the materials and shaders arrays on a CAvatarBinder component. Getters
/// push a success flag followed by the array. Setters convert slot 2 into a typed array and assign
/// it. reg registers both as instance properties on a metatable parented to MonoBehaviour.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CAvatarBinder : SLua.LuaObject {
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_materials(System.IntPtr l) {
		try {
			CAvatarBinder self=(CAvatarBinder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.materials);
			// Two results: the leading true marks success, and the array is what the Lua property
			// read yields.
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_materials(System.IntPtr l) {
		try {
			CAvatarBinder self=(CAvatarBinder)checkSelf(l);
			UnityEngine.Material[] v;
			// checkArray converts the Lua value in slot 2 into a Material array, and the
			// assignment replaces the whole field rather than merging into it.
			checkArray(l,2,out v);
			self.materials=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shaders(System.IntPtr l) {
		try {
			CAvatarBinder self=(CAvatarBinder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shaders);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shaders(System.IntPtr l) {
		try {
			CAvatarBinder self=(CAvatarBinder)checkSelf(l);
			System.String[] v;
			// Same pattern as materials, but the elements are read as strings.
			checkArray(l,2,out v);
			self.shaders=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"CAvatarBinder");
		addMember(l,"materials",get_materials,set_materials,true);
		addMember(l,"shaders",get_shaders,set_shaders,true);
		createTypeMetatable(l,null, typeof(CAvatarBinder),typeof(UnityEngine.MonoBehaviour));
	}
}
