/*
 * Binds a CMeshFilterUVOffset component for Lua scripts via SLua: one method, SetUV, and eight
 * fields, each with a getter and setter. Every function takes the component from stack index 1,
 * converts further arguments with checkType, touches the component, and pushes true ahead of any
 * returned value. A bad argument or a wrong self type is caught per function and handed to error.
 * reg builds the named type table through which scripts reach these members.
 */
using System;
using UnityEngine;
using SLua;
using Object = UnityEngine.Object;

/// <summary>
/// Preserve keeps Unity's code stripping from removing this class, since its members are reached
/// through Lua registration rather than direct C# calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CMeshFilterUVOffset : LuaObject
{
    /// <summary>
    /// Lua calls this as obj:SetUV(a, b), which puts self at index 1 and the two vectors at indices
    /// 2 and 3.
    /// </summary>
    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int SetUV(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            UnityEngine.Vector2 a1;
            // A value at index 2 that checkType cannot convert to Vector2 throws here, so SetUV
            // never runs with a partial argument list.
            checkType(l, 2, out a1);
            UnityEngine.Vector2 a2;
            checkType(l, 3, out a2);
            // Arguments are forwarded in stack order, so swapping them in Lua swaps a1 and a2 in
            // the call.
            self.SetUV(a1, a2);
            pushValue(l, true);
            // Returns 1 because only the success flag is pushed; nothing from SetUV is passed back
            // to Lua.
            return 1;
        }
        catch (Exception e)
        {
            // error carries the exception back to Lua through the return value instead of letting
            // it escape into native code.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_arg(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.arg);
            // Each getter returns 2 values: the true flag, then the field as it is at call time.
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_arg(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            int v;
            // arg is read as an int, so index 2 must hold a Lua number that checkType can convert
            // to int.
            checkType(l, 2, out v);
            self.arg = v;
            pushValue(l, true);
            // Setters push only the success flag and return 1; the assigned value is not echoed
            // back.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_begin(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.begin);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_begin(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            UnityEngine.Vector2 v;
            // begin and end are both Vector2; each setter replaces only its own field.
            checkType(l, 2, out v);
            self.begin = v;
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
    public static int get_end(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.end);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_end(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            UnityEngine.Vector2 v;
            checkType(l, 2, out v);
            self.end = v;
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
    public static int get_meshSizeX(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.meshSizeX);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_meshSizeX(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            float v;
            // meshSizeX is read as a float, unlike the int fields arg and meshSegment; meshSizeZ
            // follows the same rule.
            checkType(l, 2, out v);
            self.meshSizeX = v;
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
    public static int get_meshSizeZ(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.meshSizeZ);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_meshSizeZ(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.meshSizeZ = v;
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
    public static int get_meshSegment(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.meshSegment);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_meshSegment(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            int v;
            // meshSegment is read as an int, so it takes the same conversion as arg rather than
            // the float path of the size fields.
            checkType(l, 2, out v);
            self.meshSegment = v;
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
    public static int get_meshRenderer(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.meshRenderer);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_meshRenderer(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            UnityEngine.MeshRenderer v;
            // The value must convert to MeshRenderer; otherwise checkType throws before the
            // assignment and the field keeps its old reference.
            checkType(l, 2, out v);
            self.meshRenderer = v;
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
    public static int get_meshFilter(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.meshFilter);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_meshFilter(IntPtr l)
    {
        try
        {
            var self = (CMeshFilterUVOffset) checkSelf(l);
            UnityEngine.MeshFilter v;
            // As with meshRenderer, a failed conversion throws before the assignment, leaving
            // meshFilter unchanged.
            checkType(l, 2, out v);
            self.meshFilter = v;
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
        // getTypeTable opens the table named CMeshFilterUVOffset that the following addMember
        // calls fill, and createTypeMetatable at the end finishes it.
        getTypeTable(l, "CMeshFilterUVOffset");
        addMember(l, SetUV);
        // Each field name is paired with its getter and setter, so reading or assigning obj.arg in
        // Lua routes to get_arg or set_arg.
        addMember(l, "arg", get_arg, set_arg, true);
        addMember(l, "begin", get_begin, set_begin, true);
        // end is a reserved word in Lua, so scripts must use obj["end"] rather than obj.end to
        // reach this property.
        addMember(l, "end", get_end, set_end, true);
        addMember(l, "meshSizeX", get_meshSizeX, set_meshSizeX, true);
        addMember(l, "meshSizeZ", get_meshSizeZ, set_meshSizeZ, true);
        addMember(l, "meshSegment", get_meshSegment, set_meshSegment, true);
        addMember(l, "meshRenderer", get_meshRenderer, set_meshRenderer, true);
        addMember(l, "meshFilter", get_meshFilter, set_meshFilter, true);
        // MonoBehaviour is given as the parent type, so members not listed here are looked up
        // through the MonoBehaviour binding.
        createTypeMetatable(l, null, typeof (CMeshFilterUVOffset), typeof (MonoBehaviour));
    }
}
