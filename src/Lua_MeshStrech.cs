/*
 * Exposes MeshStrech's camera and sceneType to Lua as SLua property callbacks, which reg installs
 * in the MeshStrech type table. Getters return two results, a true status and then the value.
 * Setters return only the true status, and every exception goes to error instead of leaving the
 * callback.
 */
using System;
using SLua;
using UnityEngine.Scripting;

[PreserveAttribute]
public class Lua_MeshStrech : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_camera(IntPtr l)
    {
        try
        {
            // checkSelf fetches the MeshStrech bound to the Lua object; a failed cast throws, and
            // the catch block reports it.
            MeshStrech self = (MeshStrech)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.camera);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_camera(IntPtr l)
    {
        try
        {
            MeshStrech self = (MeshStrech)checkSelf(l);
            // The new value is read from stack index 2.
            UnityEngine.Camera v; checkType(l, 2, out v);
            self.camera = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_sceneType(IntPtr l)
    {
        try
        {
            MeshStrech self = (MeshStrech)checkSelf(l);
            pushValue(l, true);
            // The enum reaches Lua as its integer value, so scripts compare it with numbers.
            pushEnum(l, (int)self.sceneType);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_sceneType(IntPtr l)
    {
        try
        {
            MeshStrech self = (MeshStrech)checkSelf(l);
            // luaL_checkinteger raises a Lua error for a non-integer argument; the C# cast does
            // not check that the integer is a defined SceneType member.
            MeshStrech.SceneType v = (MeshStrech.SceneType)LuaDLL.luaL_checkinteger(l, 2);
            self.sceneType = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute]
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "MeshStrech");
        addMember(l, "camera", get_camera, set_camera, true);
        addMember(l, "sceneType", get_sceneType, set_sceneType, true);
        // No constructor function is supplied, and MonoBehaviour is given as the parent type.
        createTypeMetatable(l, null, typeof(MeshStrech), typeof(UnityEngine.MonoBehaviour));
    }
}
