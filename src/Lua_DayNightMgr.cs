/*
 * Exposes a DayNightMgr component to Lua scripts through SLua, so that scripts can call its reset
 * method and read or assign its time, speed, sky box, fog, rain, light map and post-process volume
 * members. Each static wrapper reads the target instance from the first Lua stack slot with
 * checkSelf and, for setters, the new value from the second slot with checkType. It pushes true,
 * then any result, and returns how many values it pushed. Any exception is turned into a Lua-side
 * error through error. reg must run while the Lua state is being set up, so that these wrappers
 * are attached to a DayNightMgr type table before scripts use it.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
/// <summary>
/// Preserve stops Unity's code stripping from removing this class, since nothing in C# calls its
/// members directly.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class  Lua_DayNightMgr : LuaObject {
    /// <summary>
    /// MonoPInvokeCallback lets this static method be handed to native Lua as a callback when
    /// ahead-of-time compilation is used, and every wrapper below carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ResetDayNight(IntPtr l) {
        try {
            // checkSelf reads stack slot 1, the object the Lua call was made on, and the cast
            // throws if that object is not a DayNightMgr, which the catch below reports.
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            self.ResetDayNight();
            // Only the success flag is pushed, so the Lua caller receives no value from
            // ResetDayNight itself.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            // The exception is passed to error, and its return value becomes this function's
            // result count, so a failing call reaches Lua as an error and not as a C# exception.
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_day(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            // The true pushed first marks success, and the value comes second, which is why
            // getters return 2 while setters return 1.
            pushValue(l,true);
            pushValue(l,self.day);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_day(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            System.Single v;
            // Slot 2 holds the assigned value. For example, the Lua assignment mgr.day = 0.5 puts
            // mgr in slot 1 and 0.5 in slot 2, so v becomes 0.5f before it is stored.
            checkType(l,2,out v);
            self.day=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_speed(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.speed);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_speed(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            System.Single v;
            // speed uses the same float conversion as day, so a Lua number is narrowed to
            // System.Single when it is stored.
            checkType(l,2,out v);
            self.speed=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_sbox(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sbox);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_sbox(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            SkyBox v;
            // checkType converts the Lua value to a SkyBox reference, and a value of another type
            // makes the conversion throw, which is caught below.
            checkType(l,2,out v);
            self.sbox=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_fog(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.fog);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_fog(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            FogController v;
            // The fog controller is replaced by reference, and nothing here checks it against the
            // old one.
            checkType(l,2,out v);
            self.fog=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_rainCtrl(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.rainCtrl);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_rainCtrl(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            RainningController v;
            // The Lua property is named rainCtrl and its C# type is RainningController, both used
            // exactly as declared.
            checkType(l,2,out v);
            self.rainCtrl=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_lightMap_morning(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.lightMap_morning);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_lightMap_morning(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            UnityEngine.Texture2D v;
            // Both light map setters accept a UnityEngine.Texture2D and store it unchanged in the
            // matching field.
            checkType(l,2,out v);
            self.lightMap_morning=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_lightMap_night(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.lightMap_night);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_lightMap_night(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            UnityEngine.Texture2D v;
            checkType(l,2,out v);
            self.lightMap_night=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_post_day(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.post_day);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_post_day(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            // The day and night post-process volumes are separate fields with the same type, so
            // each has its own getter and setter pair.
            UnityEngine.Rendering.PostProcessing.PostProcessVolume v;
            checkType(l,2,out v);
            self.post_day=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_post_night(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.post_night);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_post_night(IntPtr l) {
        try {
            DayNightMgr self=(DayNightMgr)checkSelf(l);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume v;
            checkType(l,2,out v);
            self.post_night=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // getTypeTable opens the table named DayNightMgr, and the addMember calls below fill that
        // table, so it must run first.
        getTypeTable(l,"DayNightMgr");
        // ResetDayNight is registered as a method, with no property name or getter and setter
        // pair.
        addMember(l,ResetDayNight);
        // Each property line pairs a Lua name with its getter and setter, and the name must match
        // the member that Lua scripts index.
        addMember(l,"day",get_day,set_day,true);
        addMember(l,"speed",get_speed,set_speed,true);
        addMember(l,"sbox",get_sbox,set_sbox,true);
        addMember(l,"fog",get_fog,set_fog,true);
        addMember(l,"rainCtrl",get_rainCtrl,set_rainCtrl,true);
        addMember(l,"lightMap_morning",get_lightMap_morning,set_lightMap_morning,true);
        addMember(l,"lightMap_night",get_lightMap_night,set_lightMap_night,true);
        addMember(l,"post_day",get_post_day,set_post_day,true);
        addMember(l,"post_night",get_post_night,set_post_night,true);
        // createTypeMetatable runs last so it finishes the table after all members are added. It
        // names MonoBehaviour as the base type, and passes null in the second argument.
        createTypeMetatable(l,null, typeof(DayNightMgr),typeof(UnityEngine.MonoBehaviour));
    }
}
