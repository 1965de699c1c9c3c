/*
 * Exposes InputMotion's static methods and fields to Lua scripts through SLua. reg opens the
 * InputMotion type table, adds each wrapper and field accessor to it, and only then builds the
 * metatable, so a new member must be added before createTypeMetatable. Each wrapper reads any
 * argument from the Lua stack, calls InputMotion, pushes true followed by its result, and returns
 * how many values it pushed. Exceptions are caught and handed to LuaObject.error rather than
 * escaping into the native caller. Fields with a setter are writable from Lua, and the others are
 * read-only.
 */
using System;
using SLua;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_InputMotion : LuaObject
{
    /// <summary>
    /// This is the Lua-side constructor that reg passes to createTypeMetatable. It ignores any
    /// arguments and returns the success flag followed by a fresh InputMotion.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int constructor(IntPtr l)
    {
        try
        {
            InputMotion o;
            o = new InputMotion();
            // Every wrapper here pushes true ahead of its real results, and the returned count
            // includes that flag, so 2 means the flag plus one value.
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            // Every wrapper ends with this catch. Since these methods are native callbacks,
            // letting a managed exception escape would cross the Lua boundary, so it is reported
            // through error instead.
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int TouchDeltaUpDown_s(IntPtr l)
    {
        try
        {
            System.Single o;
            // Nothing is read from the Lua stack. The float that InputMotion computes goes back as
            // the second returned value.
            o = InputMotion.TouchDeltaUpDown();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int TouchDeltaLeftRight_s(IntPtr l)
    {
        try
        {
            System.Single o;
            // This has the same shape as TouchDeltaUpDown_s: no arguments, with one float after
            // the flag.
            o = InputMotion.TouchDeltaLeftRight();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int TouchInput_s(IntPtr l)
    {
        try
        {
            System.Boolean o;
            // The boolean reaches Lua unchanged as the second value. This differs from the flag,
            // which is true whenever the call did not throw.
            o = InputMotion.TouchInput();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DeviceInputDoubleDown_s(IntPtr l)
    {
        try
        {
            System.Int32 a1;
            // Static wrappers read their first argument at index 1 because no instance occupies
            // the stack ahead of it. The int is passed through to InputMotion without a range
            // check.
            SLua.LuaObject.checkType(l, 1, out a1);
            System.Boolean o;
            o = InputMotion.DeviceInputDoubleDown(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int TouchInputDoubleDown_s(IntPtr l)
    {
        try
        {
            System.Boolean o;
            // Unlike DeviceInputDoubleDown_s, this takes no argument and reads nothing from the
            // stack.
            o = InputMotion.TouchInputDoubleDown();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int TouchInputDown_s(IntPtr l)
    {
        try
        {
            System.Int32 a1;
            // The integer at index 1 is forwarded as is to TouchInputDown. Any limit on its value
            // is up to InputMotion.
            SLua.LuaObject.checkType(l, 1, out a1);
            System.Boolean o;
            o = InputMotion.TouchInputDown(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int TouchInputMove_s(IntPtr l)
    {
        try
        {
            System.Int32 a1;
            SLua.LuaObject.checkType(l, 1, out a1);
            System.Boolean o;
            // This takes the same single int argument as TouchInputDown_s and returns a boolean in
            // the same way.
            o = InputMotion.TouchInputMove(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int TouchPosition_s(IntPtr l)
    {
        try
        {
            System.Int32 a1;
            SLua.LuaObject.checkType(l, 1, out a1);
            UnityEngine.Vector3 o;
            // The int argument selects what TouchPosition reports. The Vector3 result goes out
            // through the Vector3 overload of pushValue.
            o = InputMotion.TouchPosition(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DeviceInputUp_s(IntPtr l)
    {
        try
        {
            System.Int32 a1;
            SLua.LuaObject.checkType(l, 1, out a1);
            System.Boolean o;
            // DeviceInputUp, DeviceInputDown and DeviceInputMove share this pattern: one int read
            // from index 1 and one boolean returned after the flag.
            o = InputMotion.DeviceInputUp(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DeviceInputDown_s(IntPtr l)
    {
        try
        {
            System.Int32 a1;
            SLua.LuaObject.checkType(l, 1, out a1);
            System.Boolean o;
            // This is the same int-in, boolean-out form as DeviceInputUp_s.
            o = InputMotion.DeviceInputDown(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DeviceInputMove_s(IntPtr l)
    {
        try
        {
            System.Int32 a1;
            SLua.LuaObject.checkType(l, 1, out a1);
            System.Boolean o;
            // This is the same int-in, boolean-out form as the two wrappers above.
            o = InputMotion.DeviceInputMove(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DeviceDeltaPosition_s(IntPtr l)
    {
        try
        {
            UnityEngine.Vector3 o;
            // Unlike DeviceInputPosition_s, this takes no argument; it returns the Vector3 from
            // DeviceDeltaPosition.
            o = InputMotion.DeviceDeltaPosition();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DeviceInputPosition_s(IntPtr l)
    {
        try
        {
            System.Int32 a1;
            SLua.LuaObject.checkType(l, 1, out a1);
            UnityEngine.Vector3 o;
            // The int at index 1 is forwarded, and the Vector3 result follows the flag.
            o = InputMotion.DeviceInputPosition(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetMovDelta_s(IntPtr l)
    {
        try
        {
            System.Single o;
            // No arguments are read. The float from GetMovDelta is the only result after the flag.
            o = InputMotion.GetMovDelta();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Update_s(IntPtr l)
    {
        try
        {
            // Update returns nothing, so only the success flag is pushed and the count is 1. Any
            // state Update changes is then read through the other wrappers.
            InputMotion.Update();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DeviceInputClick_s(IntPtr l)
    {
        try
        {
            System.Int32 a1;
            SLua.LuaObject.checkType(l, 1, out a1);
            System.Boolean o;
            // This is the int-in, boolean-out form again. DeviceInputClick takes its argument from
            // index 1.
            o = InputMotion.DeviceInputClick(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_deadZoom(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // Getters read no arguments and push the current static value. Lua therefore sees the
            // field as it is at the moment of the read.
            SLua.LuaObject.pushValue(l, InputMotion.deadZoom);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_deadZoom(IntPtr l)
    {
        try
        {
            System.Single v;
            // Setters take the new value from index 2 and leave index 1 unread. A value at index 2
            // that is not a number makes checkType fail, and the catch reports it.
            SLua.LuaObject.checkType(l, 2, out v);
            // The assignment replaces the single static field, so the change is seen by every
            // later caller, Lua or C#.
            InputMotion.deadZoom = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_pos_screenTouch(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, InputMotion.pos_screenTouch);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_pos_screenTouch(IntPtr l)
    {
        // v is declared outside the try and set to default because the Vector2 overload of
        // checkType takes it by ref. A ref argument must already be definitely assigned.
        UnityEngine.Vector2 v = default(UnityEngine.Vector2);
        try
        {
            // The Vector2 is read from index 2 into v, then stored into pos_screenTouch.
            SLua.LuaObject.checkType(l, 2, ref v);
            InputMotion.pos_screenTouch = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_touchDeltaZoom(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This pushes the current touchDeltaZoom float. set_touchDeltaZoom below writes the
            // same field.
            SLua.LuaObject.pushValue(l, InputMotion.touchDeltaZoom);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_touchDeltaZoom(IntPtr l)
    {
        try
        {
            System.Single v;
            // This follows the deadZoom setter: a float from index 2 overwrites touchDeltaZoom.
            SLua.LuaObject.checkType(l, 2, out v);
            InputMotion.touchDeltaZoom = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_clickInterval(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This pushes clickInterval. Its writable pair is set_clickInterval.
            SLua.LuaObject.pushValue(l, InputMotion.clickInterval);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_clickInterval(IntPtr l)
    {
        try
        {
            System.Single v;
            // A float from index 2 replaces clickInterval for every caller.
            SLua.LuaObject.checkType(l, 2, out v);
            InputMotion.clickInterval = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_clickMovement(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This pushes clickMovement. The matching setter follows.
            SLua.LuaObject.pushValue(l, InputMotion.clickMovement);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_clickMovement(IntPtr l)
    {
        try
        {
            System.Single v;
            // A float from index 2 overwrites clickMovement. No range check is made here.
            SLua.LuaObject.checkType(l, 2, out v);
            InputMotion.clickMovement = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_MoveDelta_touch(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // MoveDelta_touch has only this getter. reg registers a null setter for it, so Lua can
            // read it but not assign it.
            SLua.LuaObject.pushValue(l, InputMotion.MoveDelta_touch);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_IsClick0(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This is a read-only accessor; IsClick0 has no setter wrapper.
            SLua.LuaObject.pushValue(l, InputMotion.IsClick0);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_IsClick1(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This is a read-only accessor like get_IsClick0.
            SLua.LuaObject.pushValue(l, InputMotion.IsClick1);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_TouchDownPosition(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This pushes TouchDownPosition through the pushValue overload that matches its type.
            // No setter exists.
            SLua.LuaObject.pushValue(l, InputMotion.TouchDownPosition);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_DevicePosition(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This is a read-only accessor for DevicePosition.
            SLua.LuaObject.pushValue(l, InputMotion.DevicePosition);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_DeviceGetAxisVertical(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // DeviceGetAxisVertical is read as a value on each access. No setter is registered.
            SLua.LuaObject.pushValue(l, InputMotion.DeviceGetAxisVertical);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_DeviceGetAxisHorizontal(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This is a read-only accessor, the horizontal counterpart of
            // get_DeviceGetAxisVertical.
            SLua.LuaObject.pushValue(l, InputMotion.DeviceGetAxisHorizontal);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_DeviceKeyInputUp(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This is the first of four read-only key accessors, one each for up, down, left and
            // right.
            SLua.LuaObject.pushValue(l, InputMotion.DeviceKeyInputUp);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_DeviceKeyInputDown(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This is the same form as get_DeviceKeyInputUp, for the down key value.
            SLua.LuaObject.pushValue(l, InputMotion.DeviceKeyInputDown);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_DeviceKeyInputLeft(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This is the same form, for the left key value.
            SLua.LuaObject.pushValue(l, InputMotion.DeviceKeyInputLeft);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_DeviceKeyInputRight(IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, true);
            // This is the last key accessor, also read-only.
            SLua.LuaObject.pushValue(l, InputMotion.DeviceKeyInputRight);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        // getTypeTable must run first. It prepares the InputMotion table that every addMember call
        // below fills.
        SLua.LuaObject.getTypeTable(l, "InputMotion");
        // These method wrappers are added by delegate, with no explicit name, so SLua takes the
        // Lua-visible name from the wrapper's own method name.
        SLua.LuaObject.addMember(l, TouchDeltaUpDown_s);
        SLua.LuaObject.addMember(l, TouchDeltaLeftRight_s);
        SLua.LuaObject.addMember(l, TouchInput_s);
        SLua.LuaObject.addMember(l, DeviceInputDoubleDown_s);
        SLua.LuaObject.addMember(l, TouchInputDoubleDown_s);
        SLua.LuaObject.addMember(l, TouchInputDown_s);
        SLua.LuaObject.addMember(l, TouchInputMove_s);
        SLua.LuaObject.addMember(l, TouchPosition_s);
        SLua.LuaObject.addMember(l, DeviceInputUp_s);
        SLua.LuaObject.addMember(l, DeviceInputDown_s);
        SLua.LuaObject.addMember(l, DeviceInputMove_s);
        SLua.LuaObject.addMember(l, DeviceDeltaPosition_s);
        SLua.LuaObject.addMember(l, DeviceInputPosition_s);
        SLua.LuaObject.addMember(l, GetMovDelta_s);
        // Update_s is registered like the other methods. Lua code can call it to run
        // InputMotion.Update.
        SLua.LuaObject.addMember(l, Update_s);
        SLua.LuaObject.addMember(l, DeviceInputClick_s);
        // Each field is registered by name with its getter and setter. The final false marks it as
        // a static member of the type table, not an instance member.
        SLua.LuaObject.addMember(l, "deadZoom", get_deadZoom, set_deadZoom, false);
        SLua.LuaObject.addMember(l, "pos_screenTouch", get_pos_screenTouch, set_pos_screenTouch, false);
        SLua.LuaObject.addMember(l, "touchDeltaZoom", get_touchDeltaZoom, set_touchDeltaZoom, false);
        SLua.LuaObject.addMember(l, "clickInterval", get_clickInterval, set_clickInterval, false);
        SLua.LuaObject.addMember(l, "clickMovement", get_clickMovement, set_clickMovement, false);
        // Passing null as the setter makes MoveDelta_touch and the fields after it read-only from
        // Lua.
        SLua.LuaObject.addMember(l, "MoveDelta_touch", get_MoveDelta_touch, null, false);
        SLua.LuaObject.addMember(l, "IsClick0", get_IsClick0, null, false);
        SLua.LuaObject.addMember(l, "IsClick1", get_IsClick1, null, false);
        SLua.LuaObject.addMember(l, "TouchDownPosition", get_TouchDownPosition, null, false);
        SLua.LuaObject.addMember(l, "DevicePosition", get_DevicePosition, null, false);
        SLua.LuaObject.addMember(l, "DeviceGetAxisVertical", get_DeviceGetAxisVertical, null, false);
        SLua.LuaObject.addMember(l, "DeviceGetAxisHorizontal", get_DeviceGetAxisHorizontal, null, false);
        SLua.LuaObject.addMember(l, "DeviceKeyInputUp", get_DeviceKeyInputUp, null, false);
        SLua.LuaObject.addMember(l, "DeviceKeyInputDown", get_DeviceKeyInputDown, null, false);
        SLua.LuaObject.addMember(l, "DeviceKeyInputLeft", get_DeviceKeyInputLeft, null, false);
        SLua.LuaObject.addMember(l, "DeviceKeyInputRight", get_DeviceKeyInputRight, null, false);
        // This call must come last because it builds the metatable from the members added above.
        // It installs the constructor wrapper and gives InputMotion no base type, unlike IOSRect.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(InputMotion));
    }

    public Lua_InputMotion() {}
}
