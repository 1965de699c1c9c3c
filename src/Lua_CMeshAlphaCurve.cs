/*
 * Exposes a CMeshAlphaCurve component to Lua through SLua. Each static function reads its
 * arguments off the Lua stack, calls or assigns the matching member, and pushes a leading true
 * before any result. reg builds the named type table that maps Lua member names to these
 * functions.
 */
using System;
using UnityEngine;
using SLua;
using Object = UnityEngine.Object;

/// <summary>
/// Preserve keeps Unity's code stripping from removing this class, whose members are referenced
/// through Lua registration rather than ordinary C# calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CMeshAlphaCurve : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback lets this static method be handed to native Lua code as a callback under
    /// ahead-of-time compilation; self arrives at stack index 1 and the boolean at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Play(IntPtr l)
    {
        try
        {
            // The cast throws if the value at index 1 is another component type, and the catch
            // turns that into a Lua-side error.
            var self = (CMeshAlphaCurve) checkSelf(l);
            bool a1;
            checkType(l, 2, out a1);
            self.Play(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            // error hands the exception back to Lua through the return value, so it does not
            // escape into native Lua frames.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_curve(IntPtr l)
    {
        try
        {
            var self = (CMeshAlphaCurve) checkSelf(l);
            pushValue(l, true);
            // Getters return 2: the true flag, then the field's current value.
            pushValue(l, self.curve);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_curve(IntPtr l)
    {
        try
        {
            var self = (CMeshAlphaCurve) checkSelf(l);
            UnityEngine.AnimationCurve v;
            checkType(l, 2, out v);
            // Assignment runs only after checkType succeeds, so a bad argument leaves curve
            // unchanged; setters return 1 for the flag alone.
            self.curve = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_playForward(IntPtr l)
    {
        try
        {
            var self = (CMeshAlphaCurve) checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.playForward);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_playForward(IntPtr l)
    {
        try
        {
            var self = (CMeshAlphaCurve) checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            self.playForward = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_playBack(IntPtr l)
    {
        try
        {
            var self = (CMeshAlphaCurve) checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.playBack);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_playBack(IntPtr l)
    {
        try
        {
            var self = (CMeshAlphaCurve) checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            self.playBack = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "CMeshAlphaCurve");
        addMember(l, Play);
        // Each property pairs a getter and setter under the C# field's name, so Lua reads and
        // writes obj.curve directly.
        addMember(l, "curve", get_curve, set_curve, true);
        addMember(l, "playForward", get_playForward, set_playForward, true);
        addMember(l, "playBack", get_playBack, set_playBack, true);
        // MonoBehaviour is given as the parent type, so members not listed here are looked up
        // through the MonoBehaviour binding.
        createTypeMetatable(l, null, typeof (CMeshAlphaCurve), typeof (MonoBehaviour));
    }
}
