/*
 * Lets Lua scripts call IOSRect.Check with a Camera through SLua. reg puts the Check_s wrapper in
 * the IOSRect type table and gives it MonoBehaviour as base type.
 */
using System;
using SLua;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_IOSRect : LuaObject
{
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Check_s(IntPtr l)
    {
        try
        {
            UnityEngine.Camera a1;
            // The Camera comes from argument 1. If conversion or the call throws, the catch turns
            // the exception into a Lua error.
            SLua.LuaObject.checkType<UnityEngine.Camera>(l, 1, out a1);
            IOSRect.Check(a1);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l, "IOSRect");
        SLua.LuaObject.addMember(l, Check_s);
        // Passing null as the constructor means no Lua constructor is registered for IOSRect.
        SLua.LuaObject.createTypeMetatable(l, null, typeof(IOSRect), typeof(UnityEngine.MonoBehaviour));
    }

    public Lua_IOSRect() {}
}
