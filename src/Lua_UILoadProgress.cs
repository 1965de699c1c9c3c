/*
 * Exposes a UILoadProgress component to Lua through SLua. Each static wrapper reads the target
 * object from stack slot 1 with checkSelf and any argument from slot 2 with checkType, then calls
 * the matching member. It pushes true ahead of any result so Lua sees a success flag, and error
 * turns exceptions into a Lua error. reg binds these wrappers to the UILoadProgress type table
 * while a Lua state is being set up.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UILoadProgress : LuaObject
{
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int updateProgress(IntPtr l)
    {
        try
        {
            // Slot 1 holds the Lua-side object; the cast throws if it is not a UILoadProgress, and
            // the catch reports that as a Lua error.
            UILoadProgress self=(UILoadProgress)checkSelf(l);
            System.Single a1;
            checkType(l,2,out a1);
            self.updateProgress(a1);
            // The returned count of 1 covers only this success flag; nothing else from the call is
            // passed back to Lua.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int updateProgressReal(IntPtr l)
    {
        try
        {
            UILoadProgress self=(UILoadProgress)checkSelf(l);
            System.Single a1;
            checkType(l,2,out a1);
            self.updateProgressReal(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetInterval(IntPtr l)
    {
        try
        {
            UILoadProgress self=(UILoadProgress)checkSelf(l);
            System.Single a1;
            checkType(l,2,out a1);
            self.SetInterval(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ResetInterval(IntPtr l)
    {
        try
        {
            UILoadProgress self=(UILoadProgress)checkSelf(l);
            self.ResetInterval();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_INTERVAL(IntPtr l)
    {
        try
        {
            pushValue(l,true);
            // Two values come back here: the success flag, then INTERVAL, which is read from the
            // class rather than from an instance.
            pushValue(l,UILoadProgress.INTERVAL);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_INTERVAL(IntPtr l)
    {
        try
        {
            System.Single v;
            // The new value is taken from slot 2; slot 1 is not inspected, because INTERVAL is
            // static.
            checkType(l,2,out v);
            UILoadProgress.INTERVAL=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_IsActive(IntPtr l)
    {
        try
        {
            UILoadProgress self=(UILoadProgress)checkSelf(l);
            pushValue(l,true);
            // Unlike INTERVAL, IsActive belongs to the object found in slot 1, so a wrong or
            // missing receiver fails here.
            pushValue(l,self.IsActive);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_IsActive(IntPtr l)
    {
        try
        {
            UILoadProgress self=(UILoadProgress)checkSelf(l);
            System.Boolean v;
            checkType(l,2,out v);
            self.IsActive=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        // Members added below go into the table opened here, so this call must come first.
        getTypeTable(l,"UILoadProgress");
        addMember(l,updateProgress);
        addMember(l,updateProgressReal);
        addMember(l,SetInterval);
        addMember(l,ResetInterval);
        // The last flag is false for INTERVAL, whose accessors touch the static field, and true
        // for IsActive, whose accessors go through checkSelf.
        addMember(l,"INTERVAL",get_INTERVAL,set_INTERVAL,false);
        addMember(l,"IsActive",get_IsActive,set_IsActive,true);
        // Closing the table with MonoBehaviour as the parent type lets Lua reach members inherited
        // from it.
        createTypeMetatable(l,null, typeof(UILoadProgress),typeof(UnityEngine.MonoBehaviour));
    }
}
