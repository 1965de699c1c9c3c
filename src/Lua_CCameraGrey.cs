/*
 * Exposes the CCameraGrey component to Lua through SLua. It follows the CCamera wrappers: a status
 * flag is pushed before any result, and exceptions go to error. grayScaleAmount can be read and
 * written as a float, while material can only be read.
 */
using System;
using SLua;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_CCameraGrey : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_grayScaleAmount(IntPtr l)
    {
        try
        {
            CCameraGrey self = (CCameraGrey)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.grayScaleAmount);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_grayScaleAmount(IntPtr l)
    {
        try
        {
            CCameraGrey self = (CCameraGrey)checkSelf(l);
            float v;
            // The non-generic checkType reads slot 2 as a float. A non-numeric Lua value throws
            // and is reported by error.
            checkType(l, 2, out v);
            self.grayScaleAmount = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_material(IntPtr l)
    {
        try
        {
            CCameraGrey self = (CCameraGrey)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.material);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "CCameraGrey");
        addMember(l, "grayScaleAmount", get_grayScaleAmount, set_grayScaleAmount, true);
        // There is no setter delegate, so scripts cannot assign material through this binding.
        addMember(l, "material", get_material, null, true);
        createTypeMetatable(l, null, typeof(CCameraGrey), typeof(UnityEngine.MonoBehaviour));
    }
}
