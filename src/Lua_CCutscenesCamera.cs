/*
 * Exposes a CCutscenesCamera component to Lua through SLua, with one static wrapper for each
 * method and each field accessor. Every wrapper follows the same path: it reads the target object
 * from Lua stack slot 1, reads any arguments from slot 2 onward, calls the camera, and pushes a
 * true status flag before any results. Getters also push the field value after the flag.
 * Exceptions are caught in each wrapper and passed to error. reg must run while a Lua state is
 * being set up, so that the type table is built before scripts use it.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CCutscenesCamera : LuaObject {
    /// <summary>
    /// MonoPInvokeCallback lets native Lua call this static method under ahead-of-time compilation,
    /// and Preserve stops Unity's code stripping from removing wrappers that are only reached
    /// through reg.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ClearAll(IntPtr l) {
        try {
            // Slot 1 holds the object the method was invoked on, so obj:ClearAll() in Lua lands
            // here; a value that is not a CCutscenesCamera makes this cast throw, and the catch
            // below reports it.
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            self.ClearAll();
            // The true flag is pushed ahead of any results, and the return value tells Lua how
            // many values were pushed, so here Lua receives only the flag.
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            // Every failure, whether from reading arguments or from the camera call, ends here, so
            // no managed exception escapes into the native Lua call; the count that error returns
            // is what Lua receives.
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StartFollow(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            // Arguments start at slot 2 because a colon call passes self first:
            // cam:StartFollow(cb, t, a, b, c) puts cb in slot 2 and c in slot 6.
            System.Action<object> a1;
            // checkDelegate turns the Lua value in slot 2 into an Action<object>; what the object
            // argument carries is decided inside CCutscenesCamera.
            checkDelegate(l,2,out a1);
            UnityEngine.Transform a2;
            checkType(l,3,out a2);
            System.Single a3;
            checkType(l,4,out a3);
            System.Single a4;
            checkType(l,5,out a4);
            System.Single a5;
            checkType(l,6,out a5);
            // The values are passed in the order they were read, so the Lua argument order must
            // match the C# parameter order exactly.
            self.StartFollow(a1,a2,a3,a4,a5);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StopFollow(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            self.StopFollow();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StartBezierMove(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            System.Action<object> a1;
            // StartBezierMove takes nine values after self, in slots 2 through 10; the final bool
            // in slot 10 is the ninth argument.
            checkDelegate(l,2,out a1);
            UnityEngine.Vector3 a2;
            checkType(l,3,out a2);
            UnityEngine.Vector3[] a3;
            // Slots 4 and 5 are read with checkArray, so Lua passes tables here that become a
            // Vector3[] and an Int32[].
            checkArray(l,4,out a3);
            System.Int32[] a4;
            checkArray(l,5,out a4);
            System.Boolean a5;
            checkType(l,6,out a5);
            System.Single a6;
            checkType(l,7,out a6);
            System.Int32 a7;
            checkType(l,8,out a7);
            UnityEngine.GameObject a8;
            checkType(l,9,out a8);
            System.Boolean a9;
            checkType(l,10,out a9);
            self.StartBezierMove(a1,a2,a3,a4,a5,a6,a7,a8,a9);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StopBezierMove(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            self.StopBezierMove();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StartFadeInOut(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            System.Action<object> a1;
            // StartFadeInOut reads three values: a callback in slot 2, an Int32 in slot 3 and a
            // Single in slot 4.
            checkDelegate(l,2,out a1);
            System.Int32 a2;
            checkType(l,3,out a2);
            System.Single a3;
            checkType(l,4,out a3);
            self.StartFadeInOut(a1,a2,a3);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StopFadeInOut(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            self.StopFadeInOut();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StartLineMove(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            System.Action<object> a1;
            // StartLineMove reads its callback, Transform, Vector3, Single and Int32 from slots 2
            // through 6.
            checkDelegate(l,2,out a1);
            UnityEngine.Transform a2;
            checkType(l,3,out a2);
            UnityEngine.Vector3 a3;
            checkType(l,4,out a3);
            System.Single a4;
            checkType(l,5,out a4);
            System.Int32 a5;
            checkType(l,6,out a5);
            self.StartLineMove(a1,a2,a3,a4,a5);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StopLineMove(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            self.StopLineMove();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_targetTransform(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            // Getters push the flag and then the field value and return 2, so Lua sees the status
            // first and the value second.
            pushValue(l, true);
            pushValue(l, self.targetTransform);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_targetTransform(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            UnityEngine.Transform v;
            // For a property assignment such as cam.targetTransform = t, the new value arrives in
            // slot 2, after the object itself.
            checkType(l,2,out v);
            self.targetTransform=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_m_distance(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            pushValue(l, true);
            // Like the other getters, this pushes the flag, then m_distance, and returns 2.
            pushValue(l, self.m_distance);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_m_distance(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            System.Single v;
            // m_distance and m_rotationX are read as Single, so a Lua number is narrowed to float
            // precision before it is stored.
            checkType(l,2,out v);
            self.m_distance=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_m_rotationX(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.m_rotationX);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_m_rotationX(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            self.m_rotationX=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_shakeOrder(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.shakeOrder);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_shakeOrder(IntPtr l) {
        try {
            CCutscenesCamera self = (CCutscenesCamera)checkSelf(l);
            ShakeData v;
            // checkType converts the Lua value in slot 2 into a ShakeData before it is assigned to
            // shakeOrder.
            checkType(l,2,out v);
            self.shakeOrder=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
	    // getTypeTable opens the table named CCutscenesCamera, the addMember calls fill it, and
	    // createTypeMetatable closes it, so this order of calls is required.
	    getTypeTable(l,"CCutscenesCamera");
        // Methods are registered by passing the wrapper itself, so each Lua name matches the
        // wrapper's name.
        addMember(l,ClearAll);
        addMember(l,StartFollow);
        addMember(l,StopFollow);
        addMember(l,StartBezierMove);
        addMember(l,StopBezierMove);
        addMember(l,StartFadeInOut);
        addMember(l,StopFadeInOut);
        addMember(l,StartLineMove);
        addMember(l,StopLineMove);
        // A property is registered by its Lua name together with its getter and setter wrappers.
        addMember(l,"targetTransform",get_targetTransform,set_targetTransform,true);
        addMember(l,"m_distance",get_m_distance,set_m_distance,true);
        addMember(l,"m_rotationX",get_m_rotationX,set_m_rotationX,true);
        addMember(l,"shakeOrder",get_shakeOrder,set_shakeOrder,true);
        // No constructor wrapper is passed, so Lua cannot create this type and works only with
        // instances supplied from C#; MonoBehaviour is given as the parent type for member lookup.
        createTypeMetatable(l,null, typeof(CCutscenesCamera),typeof(UnityEngine.MonoBehaviour));
    }
}
