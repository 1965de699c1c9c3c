/*
 * Exposes four fields of a GaosiBlur component to Lua scripts through SLua. Every getter pushes a
 * true status flag and then the field value, returning 2. Every setter reads the new value from
 * stack slot 2, assigns it, pushes true and returns 1. Any exception goes through error instead of
 * escaping the native callback. reg builds the Lua type table that routes field access to these
 * functions.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;

[Preserve]
public class Lua_GaosiBlur : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_gaosiShader(IntPtr l) {
        try {
            // Slot 1 holds the Lua-side object, and the cast throws if it is not a GaosiBlur,
            // which the catch block then reports.
            GaosiBlur self = (GaosiBlur)checkSelf(l);
            // The leading true tells the Lua caller the call succeeded; the field value follows,
            // so two results are returned.
            pushValue(l, true);
            pushValue(l, self.gaosiShader);
            return 2;
        }
        catch (Exception e) {
            // Converts the exception into a Lua-visible error result, so a bad argument or wrong
            // self fails inside Lua rather than in native code.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_gaosiShader(IntPtr l) {
        try {
            GaosiBlur self = (GaosiBlur)checkSelf(l);
            Shader v;
            // Slot 2 is the assigned value because slot 1 is the object; checkType throws when the
            // Lua value cannot become a Shader.
            checkType(l, 2, out v);
            self.gaosiShader = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_iterations(IntPtr l) {
        try {
            GaosiBlur self = (GaosiBlur)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.iterations);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_iterations(IntPtr l) {
        try {
            GaosiBlur self = (GaosiBlur)checkSelf(l);
            System.Int32 v;
            // A Lua number arrives here as Int32; a value that does not fit this type makes
            // checkType throw.
            checkType(l, 2, out v);
            self.iterations = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_blurSpread(IntPtr l) {
        try {
            GaosiBlur self = (GaosiBlur)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.blurSpread);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_blurSpread(IntPtr l) {
        try {
            GaosiBlur self = (GaosiBlur)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            self.blurSpread = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_downSample(IntPtr l) {
        try {
            GaosiBlur self = (GaosiBlur)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.downSample);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_downSample(IntPtr l) {
        try {
            GaosiBlur self = (GaosiBlur)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.downSample = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [Preserve]
    static public void reg(IntPtr l) {
        // Opens the table that the following addMember calls fill, so it must run first.
        getTypeTable(l, "GaosiBlur");
        // The final true registers the member on instances rather than as a static.
        addMember(l, "gaosiShader", get_gaosiShader, set_gaosiShader, true);
        addMember(l, "iterations", get_iterations, set_iterations, true);
        addMember(l, "blurSpread", get_blurSpread, set_blurSpread, true);
        addMember(l, "downSample", get_downSample, set_downSample, true);
        // A null constructor means Lua cannot create GaosiBlur directly, and MonoBehaviour as
        // parent lets lookups fall back to inherited bindings.
        createTypeMetatable(l, null, typeof(GaosiBlur), typeof(MonoBehaviour));
    }
}
