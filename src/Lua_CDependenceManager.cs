/*
 * Exposes a CDependenceManager component to Lua scripts through SLua. Each static callback takes
 * the Lua state, reads the receiver or arguments off the Lua stack, calls the matching C# member
 * and pushes a success flag followed by any result. reg builds the Lua type table from five
 * instance methods, one static getter and the static g_instance property, then creates the
 * metatable with MonoBehaviour as the parent type. Every callback catches exceptions and hands
 * them to error, so no managed exception escapes into the native Lua call.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CDependenceManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int Init(IntPtr l) {
        try {
            // checkSelf reads the receiver from stack slot 1, so Lua must call these methods with
            // colon syntax; ordinary arguments start at slot 2.
            CDependenceManager self=(CDependenceManager)checkSelf(l);
            self.Init();
            // The leading true is the success flag of the SLua calling convention; the returned
            // count covers only that flag because Init produces no value.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int LoadJsonByResources(IntPtr l) {
        try {
            CDependenceManager self=(CDependenceManager)checkSelf(l);
            self.LoadJsonByResources();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int LoadJsonByLocal(IntPtr l) {
        try {
            CDependenceManager self=(CDependenceManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            self.LoadJsonByLocal(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int GetDependenciesByLua(IntPtr l) {
        try {
            CDependenceManager self=(CDependenceManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            var ret=self.GetDependenciesByLua(a1);
            // Two values go back to Lua, the flag and the dependency result, so the returned count
            // must be 2 for Lua to see the result as its second value.
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int GetDependencies(IntPtr l) {
        try {
            CDependenceManager self=(CDependenceManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            var ret=self.GetDependencies(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int getInstance_s(IntPtr l) {
        try {
            // There is no checkSelf here because this is a static call on the type, so no instance
            // is needed in slot 1.
            var ret=CDependenceManager.getInstance();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_g_instance(IntPtr l) {
        try {
            pushValue(l,true);
			pushValue(l,CDependenceManager.g_instance);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_g_instance(IntPtr l) {
        try {
            CDependenceManager v;
            // The new instance is read from slot 2 and assigned to the static field, so it
            // replaces the shared instance for every caller.
            checkType<CDependenceManager>(l,2,out v);
			CDependenceManager.g_instance=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CDependenceManager");
        addMember(l,Init);
        addMember(l,LoadJsonByResources);
        addMember(l,LoadJsonByLocal);
        addMember(l,GetDependenciesByLua);
        addMember(l,GetDependencies);
        addMember(l,getInstance_s);
        // The final false registers g_instance as a static property, matching accessors that read
        // and write CDependenceManager.g_instance directly instead of a checked self.
        addMember(l,"g_instance",get_g_instance,set_g_instance,false);
        createTypeMetatable(l,null, typeof(CDependenceManager),typeof(UnityEngine.MonoBehaviour));
    }
}
