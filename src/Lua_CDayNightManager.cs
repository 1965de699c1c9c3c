/*
 * Binds CDayNightManager to Lua through SLua callbacks: a default constructor, four instance
 * methods, a static accessor that returns the result of `getInstance`, and a read-write `dayMgr`
 * property. Each instance callback reads the receiver from stack index 1 and its arguments from
 * index 2 onward, then calls the C# member. Every callback pushes a leading `true` before any
 * result. `reg` puts all of them into one type table before creating its metatable.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_CDayNightManager : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int constructor(IntPtr l) {
        try {
            // Each Lua call to the type constructs a new object with the parameterless
            // constructor, separately from the call to `getInstance` further down.
            CDayNightManager o = new CDayNightManager();
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, o);
            return 2;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ResetDayNight(IntPtr l) {
        try {
            CDayNightManager self = (CDayNightManager)checkSelf(l);
            // Methods that return nothing push only the status flag, so Lua receives a single
            // `true`.
            self.ResetDayNight();
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int PlayToTime(IntPtr l) {
        try {
            CDayNightManager self = (CDayNightManager)checkSelf(l);
            System.Int32 a1;
            // Arguments are read in position order, two Int32 values and then a Single at index 4.
            // For example, `mgr:PlayToTime(6, 18, 2.5)` gives a1=6, a2=18 and a3=2.5.
            checkType(l, 2, out a1);
            System.Int32 a2;
            checkType(l, 3, out a2);
            System.Single a3;
            checkType(l, 4, out a3);
            self.PlayToTime(a1, a2, a3);
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int PlayRain(IntPtr l) {
        try {
            CDayNightManager self = (CDayNightManager)checkSelf(l);
            System.Boolean a1;
            checkType(l, 2, out a1);
            UnityEngine.Transform a2;
            // Index 3 must hold a Unity Transform. Any mismatch at indexes 2 to 4 throws inside
            // `checkType` and comes back to Lua as an error.
            checkType(l, 3, out a2);
            System.Int32 a3;
            checkType(l, 4, out a3);
            self.PlayRain(a1, a2, a3);
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int PlaySnow(IntPtr l) {
        try {
            CDayNightManager self = (CDayNightManager)checkSelf(l);
            self.PlaySnow();
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int getInstance_s(IntPtr l) {
        try {
            // There is no `checkSelf` call, so Lua calls this on the type without passing an
            // instance. Whatever `getInstance` returns is pushed after the status flag.
            CDayNightManager o = CDayNightManager.getInstance();
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, o);
            return 2;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_dayMgr(IntPtr l) {
        try {
            CDayNightManager self = (CDayNightManager)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.dayMgr);
            return 2;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_dayMgr(IntPtr l) {
        try {
            CDayNightManager self = (CDayNightManager)checkSelf(l);
            DayNightMgr v;
            // The generic `checkType<DayNightMgr>` reads index 2 as a DayNightMgr before it is
            // assigned to the field.
            checkType<DayNightMgr>(l, 2, out v);
            self.dayMgr = v;
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l, "CDayNightManager");
        // These overloads take only the callback with no explicit Lua name, unlike the property
        // entry below, which names `dayMgr`.
        addMember(l, ResetDayNight);
        addMember(l, PlayToTime);
        addMember(l, PlayRain);
        addMember(l, PlaySnow);
        addMember(l, getInstance_s);
        addMember(l, "dayMgr", get_dayMgr, set_dayMgr, true);
        // No parent type is passed here, unlike CDataPackage, so Lua lookups use only the members
        // registered above.
        createTypeMetatable(l, constructor, typeof(CDayNightManager));
    }
}
