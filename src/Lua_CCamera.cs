/*
 * Exposes the CCamera component to Lua scripts through SLua: a static accessor for the shared
 * instance, plus get/set pairs for its UI root objects, several cameras and a light object. Each
 * wrapper is a native callback that reads its arguments from the Lua stack. It pushes a true
 * status flag first and then any value, and returns how many values it pushed. An exception thrown
 * inside a wrapper is handed to error instead. reg links the wrappers to member names, and it must
 * run against a live Lua state before scripts can use the CCamera type table it fills.
 */
using System;
using SLua;
using UnityEngine;

/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class. Its methods are reached
/// only through the delegates built in reg, not through direct calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CCamera : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback marks the method as a callback that native code may call. Ahead-of-time
    /// builds such as IL2CPP need this for a delegate handed to the Lua runtime. The same pair of
    /// attributes sits on every wrapper below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int getInstance_s(IntPtr l)
    {
        try
        {
            // No self is read from the stack here, so the call does not depend on any object
            // argument. The result is whatever CCamera.getInstance returns at the moment of the
            // call.
            var ret = CCamera.getInstance();
            pushValue(l, true);
            pushValue(l, ret);
            // Two results: the status flag and then the value. The count must match the number of
            // pushes, or Lua reads the wrong stack slots.
            return 2;
        }
        catch (Exception e)
        {
            // Any exception, including one raised inside getInstance, becomes a Lua-side error
            // report instead of escaping across the native callback boundary.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_uiRoot(IntPtr l)
    {
        try
        {
            // checkSelf reads stack slot 1. The cast throws InvalidCastException when that object
            // is of another type, and the catch below reports it like any other failure.
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            // The status flag sits below the value, so a Lua caller receives true followed by the
            // uiRoot reference.
            pushValue(l, self.uiRoot);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_uiRoot(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.GameObject v;
            // Slot 2 holds the new value, because slot 1 is the object being assigned to. A value
            // that is not a GameObject makes checkType throw, and the field is then left
            // unchanged.
            checkType<UnityEngine.GameObject>(l, 2, out v);
            // No further validation happens here. Whatever passes checkType is stored as is.
            self.uiRoot = v;
            pushValue(l, true);
            // Setters return only the status flag. The assigned value is not pushed back to Lua.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_uiRootComp(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.uiRootComp);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_uiRootComp(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UIRoot v;
            // Unlike uiRoot, this member is typed as the UIRoot component. A plain GameObject
            // therefore fails this check even when that object carries a UIRoot.
            checkType<UIRoot>(l, 2, out v);
            self.uiRootComp = v;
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
    static public int get_mainCamera(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            // Camera getters hand back the Camera component itself, not the GameObject it sits on.
            pushValue(l, self.mainCamera);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_mainCamera(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.Camera v;
            // Every camera setter checks for UnityEngine.Camera, so passing the GameObject that
            // holds a camera fails here and goes to error.
            checkType<UnityEngine.Camera>(l, 2, out v);
            self.mainCamera = v;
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
    static public int get_headCamera(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.headCamera);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_headCamera(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.Camera v;
            checkType<UnityEngine.Camera>(l, 2, out v);
            // The assignment happens only after both checkSelf and checkType succeed. A bad
            // argument never leaves the field half-set.
            self.headCamera = v;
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
    static public int get_huanjingCamera(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            // Same getter pattern, reading the huanjingCamera member from the object in slot 1.
            pushValue(l, self.huanjingCamera);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_huanjingCamera(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.Camera v;
            checkType<UnityEngine.Camera>(l, 2, out v);
            self.huanjingCamera = v;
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
    static public int get_uiCamera(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.uiCamera);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_uiCamera(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.Camera v;
            checkType<UnityEngine.Camera>(l, 2, out v);
            // Follows the same order as the other setters: first validate self, then validate the
            // value, then store it, then push the flag.
            self.uiCamera = v;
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
    static public int get_uiCameraFront(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            // Returns the uiCameraFront member. Its value comes from CCamera, not from this
            // wrapper.
            pushValue(l, self.uiCameraFront);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_uiCameraFront(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.Camera v;
            checkType<UnityEngine.Camera>(l, 2, out v);
            self.uiCameraFront = v;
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
    static public int get_uiCameraBloodHuanjing(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.uiCameraBloodHuanjing);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_uiCameraBloodHuanjing(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.Camera v;
            checkType<UnityEngine.Camera>(l, 2, out v);
            // Same camera setter pattern, storing into uiCameraBloodHuanjing.
            self.uiCameraBloodHuanjing = v;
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
    static public int get_mLight(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.mLight);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_mLight(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.GameObject v;
            checkType<UnityEngine.GameObject>(l, 2, out v);
            // mLight is stored as a GameObject rather than a Light component, so scripts pass the
            // object and not its light.
            self.mLight = v;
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
    static public int get_uiGame(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.uiGame);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_uiGame(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.GameObject v;
            checkType<UnityEngine.GameObject>(l, 2, out v);
            // The UI container setters from here down all take a GameObject and differ only in the
            // member they write.
            self.uiGame = v;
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
    static public int get_uiMain(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            // Returns the uiMain GameObject reference, under the same flag-then-value convention.
            pushValue(l, self.uiMain);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_uiMain(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.GameObject v;
            checkType<UnityEngine.GameObject>(l, 2, out v);
            self.uiMain = v;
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
    static public int get_uiAlert(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.uiAlert);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_uiAlert(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.GameObject v;
            checkType<UnityEngine.GameObject>(l, 2, out v);
            // Writes the uiAlert member after the GameObject check on slot 2.
            self.uiAlert = v;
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
    static public int get_uiFloat(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            // Returns the uiFloat member.
            pushValue(l, self.uiFloat);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_uiFloat(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.GameObject v;
            checkType<UnityEngine.GameObject>(l, 2, out v);
            self.uiFloat = v;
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
    static public int get_uiMask(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            pushValue(l, true);
            // Returns the uiMask member, the last getter registered in reg.
            pushValue(l, self.uiMask);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_uiMask(IntPtr l)
    {
        try
        {
            CCamera self = (CCamera)checkSelf(l);
            UnityEngine.GameObject v;
            checkType<UnityEngine.GameObject>(l, 2, out v);
            // Writes the uiMask member after the GameObject check on slot 2.
            self.uiMask = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        // getTypeTable opens the table for the CCamera name. The addMember calls below write into
        // that table, so this call must come first.
        getTypeTable(l, "CCamera");
        // This overload takes no name string. The Lua-visible name comes from the delegate, so
        // renaming getInstance_s changes what scripts have to call.
        addMember(l, new LuaCSFunction(getInstance_s));
        // The trailing true registers each pair as an instance member, so scripts reach it through
        // a CCamera object and not through the type table.
        addMember(l, "uiRoot", get_uiRoot, set_uiRoot, true);
        addMember(l, "uiRootComp", get_uiRootComp, set_uiRootComp, true);
        addMember(l, "mainCamera", get_mainCamera, set_mainCamera, true);
        addMember(l, "headCamera", get_headCamera, set_headCamera, true);
        addMember(l, "huanjingCamera", get_huanjingCamera, set_huanjingCamera, true);
        addMember(l, "uiCamera", get_uiCamera, set_uiCamera, true);
        addMember(l, "uiCameraFront", get_uiCameraFront, set_uiCameraFront, true);
        addMember(l, "uiCameraBloodHuanjing", get_uiCameraBloodHuanjing, set_uiCameraBloodHuanjing, true);
        addMember(l, "mLight", get_mLight, set_mLight, true);
        addMember(l, "uiGame", get_uiGame, set_uiGame, true);
        addMember(l, "uiMain", get_uiMain, set_uiMain, true);
        addMember(l, "uiAlert", get_uiAlert, set_uiAlert, true);
        addMember(l, "uiFloat", get_uiFloat, set_uiFloat, true);
        addMember(l, "uiMask", get_uiMask, set_uiMask, true);
        // Closes the registration and must come after every addMember. The null constructor means
        // Lua cannot create a CCamera directly and has to obtain one from getInstance or another
        // binding. Naming MonoBehaviour as the parent lets lookups fall through to inherited
        // members.
        createTypeMetatable(l, null, typeof(CCamera), typeof(UnityEngine.MonoBehaviour));
    }
}
