/*
 * Exposes the CMoveMotion class to Lua scripts through SLua. Each static function reads the
 * instance from stack slot 1 and any arguments from slot 2 onward. It calls the matching member on
 * that instance and pushes a boolean success flag, followed by any result. The return value is the
 * number of values pushed. Any exception is caught and handed to error, so a bad argument becomes
 * a Lua error instead of escaping into native code. reg ties the functions together: it opens the
 * CMoveMotion type table, attaches every method and property, then builds the metatable that
 * connects Lua calls and field access to these functions.
 */
using System;
using UnityEngine.Scripting;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class and its members. They are
/// reached only through the delegates that reg hands to Lua, so nothing else may reference them.
/// </summary>
[Preserve]
public class Lua_CMoveMotion : LuaObject {
    /// <summary>
    /// MonoPInvokeCallback marks the method as a native-callable LuaCSFunction, which ahead-of-time
    /// platforms such as IL2CPP require for static callbacks passed to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int constructor(IntPtr l) {
        try {
            CMoveMotion o = new CMoveMotion();
            // The leading true is the success flag the Lua side checks. The returned 2 counts this
            // flag plus the new object, the same layout every getter below uses.
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e) {
            // error turns the exception into a Lua error, and its return value is passed straight
            // back as the result count. Every function in this class ends with this same catch.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int setMotionRun(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            UnityEngine.Vector3 a1;
            // checkType throws when the value in the slot does not fit the out type. The catch
            // below then reports it, so the instance method is never reached with partial
            // arguments.
            checkType(l, 2, out a1);
            System.Single a2;
            checkType(l, 3, out a2);
            System.Boolean a3;
            checkType(l, 4, out a3);
            System.String a4;
            checkType(l, 5, out a4);
            // Arguments are passed in slot order. Any value this call returns is not forwarded to
            // Lua.
            self.setMotionRun(a1, a2, a3, a4);
            pushValue(l, true);
            // Only the success flag is pushed, so a Lua caller receives a single true on success.
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int setTrail(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            UnityEngine.Color a1;
            checkType(l, 2, out a1);
            System.Single a2;
            checkType(l, 3, out a2);
            System.Single a3;
            checkType(l, 4, out a3);
            System.Single a4;
            checkType(l, 5, out a4);
            System.Single a5;
            checkType(l, 6, out a5);
            self.setTrail(a1, a2, a3, a4, a5);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int stopTrail(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            self.stopTrail();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int setMovePath(IntPtr l) {
        try {
            // lua_gettop gives the number of values on the stack, including the instance in slot
            // 1. For example, obj:setMovePath(a, b, c) gives 4.
            int count = LuaDLL.lua_gettop(l);
            // matchType checks the values starting at slot 2 against the listed types. The integer
            // form is tested first, so arguments that satisfy both lists go to the integer
            // overload.
            if (matchType(l, count, 2, typeof(System.Int32), typeof(System.Single), typeof(System.Single))) {
                CMoveMotion self = (CMoveMotion)checkSelf(l);
                System.Int32 a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Single a3;
                checkType(l, 4, out a3);
                self.setMovePath(a1, a2, a3);
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, count, 2, typeof(List<UnityEngine.Vector3>), typeof(System.Single), typeof(System.Single))) {
                CMoveMotion self = (CMoveMotion)checkSelf(l);
                System.Collections.Generic.List<UnityEngine.Vector3> a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Single a3;
                checkType(l, 4, out a3);
                self.setMovePath(a1, a2, a3);
                pushValue(l, true);
                return 1;
            }
            // When neither form matches, no exception is raised. Instead false and a message
            // string are pushed and 2 is returned, so the Lua side sees a failed call carrying
            // this text.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function setMovePath to call");
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Charge(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            UnityEngine.Vector3 a1;
            checkType(l, 2, out a1);
            System.Single a2;
            checkType(l, 3, out a2);
            System.Single a3;
            checkType(l, 4, out a3);
            self.Charge(a1, a2, a3);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int StopCharge(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            self.StopCharge();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int BePushed(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            UnityEngine.Vector3 a1;
            checkType(l, 2, out a1);
            System.Single a2;
            checkType(l, 3, out a2);
            System.Single a3;
            checkType(l, 4, out a3);
            self.BePushed(a1, a2, a3);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Jump(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            UnityEngine.Vector3 a1;
            checkType(l, 2, out a1);
            System.Single a2;
            checkType(l, 3, out a2);
            System.Single a3;
            checkType(l, 4, out a3);
            System.Single a4;
            checkType(l, 5, out a4);
            self.Jump(a1, a2, a3, a4);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Flown(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            UnityEngine.Vector3 a1;
            checkType(l, 2, out a1);
            System.Single a2;
            checkType(l, 3, out a2);
            System.Single a3;
            checkType(l, 4, out a3);
            System.Single a4;
            checkType(l, 5, out a4);
            self.Flown(a1, a2, a3, a4);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int MoveComplete(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            self.MoveComplete();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int setPause(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.Boolean a1;
            checkType(l, 2, out a1);
            self.setPause(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int setStay(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            self.setStay();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int setAngleDesireY(IntPtr l) {
        try {
            int count = LuaDLL.lua_gettop(l);
            // The float form is tested first. A Vector3 argument falls through to the second test.
            if (matchType(l, count, 2, typeof(System.Single))) {
                CMoveMotion self = (CMoveMotion)checkSelf(l);
                System.Single a1;
                checkType(l, 2, out a1);
                self.setAngleDesireY(a1);
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, count, 2, typeof(UnityEngine.Vector3))) {
                CMoveMotion self = (CMoveMotion)checkSelf(l);
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                self.setAngleDesireY(a1);
                pushValue(l, true);
                return 1;
            }
            // Same failure convention as setMovePath: false plus a message and a count of 2,
            // without raising an error.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function setAngleDesireY to call");
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int upHorse(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            CAvatar a1;
            checkType(l, 2, out a1);
            self.upHorse(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int downHorse(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            self.downHorse();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int upHuanshen(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            CAvatar a1;
            checkType(l, 2, out a1);
            self.upHuanshen(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int downHuanshen(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            self.downHuanshen();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int reset(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            self.reset();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int dispose(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            self.dispose();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int onAwake(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            self.onAwake();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int onUpdate(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            self.onUpdate();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_m_callBack(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            EVENT_ELEMENT v;
            // checkDelegate reads slot 2 as an EVENT_ELEMENT delegate and returns an operation
            // code telling how it is to be applied.
            int op=  checkDelegate(l, 2, out v);
            // Code 0 replaces every handler, 1 adds the handler with +=, and 2 removes it with -=.
            // Any other code leaves the field unchanged but still reports success.
            if(op == 0) 
                self.m_callBack = v;
            else if(op == 1)
                self.m_callBack += v;
            else if(op == 2)
                self.m_callBack -= v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_callBackParam(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.callBackParam);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_callBackParam(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.Object v;
            checkType(l, 2, out v);
            self.callBackParam = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_uid(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.uid);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_uid(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.UInt32 v;
            checkType(l, 2, out v);
            self.uid = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_hUid(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.hUid);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_hUid(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.UInt32 v;
            checkType(l, 2, out v);
            self.hUid = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_hEfxKey(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.hEfxKey);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_hEfxKey(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.hEfxKey = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_uType(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.uType);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_uType(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.uType = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_isIdle(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isIdle);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_isIdle(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.Boolean v;
            checkType(l, 2, out v);
            self.isIdle = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_isWalk(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isWalk);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_isWalk(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.Boolean v;
            checkType(l, 2, out v);
            self.isWalk = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_isTurnto(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isTurnto);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_isTurnto(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.Boolean v;
            checkType(l, 2, out v);
            self.isTurnto = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_pause(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.pause);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_pause(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.Boolean v;
            checkType(l, 2, out v);
            self.pause = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_pausePoint(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.pausePoint);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_pausePoint(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            UnityEngine.Vector3 v;
            checkType(l, 2, out v);
            self.pausePoint = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_isParallelGround(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isParallelGround);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_isParallelGround(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.Boolean v;
            checkType(l, 2, out v);
            self.isParallelGround = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_avatar(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.avatar);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_avatar(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            UnityEngine.GameObject v;
            checkType(l, 2, out v);
            self.avatar = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_moveTransform(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.moveTransform);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_moveTransform(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            UnityEngine.Transform v;
            checkType(l, 2, out v);
            self.moveTransform = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_animationMotion(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.animationMotion);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_animationMotion(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            CAnimationMotion v;
            checkType(l, 2, out v);
            self.animationMotion = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_IsMoveStop(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.IsMoveStop);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_IsMoveStop(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.Boolean v;
            checkType(l, 2, out v);
            self.IsMoveStop = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_isCharge(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isCharge);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_moveSpeed(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.moveSpeed);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_moveSpeed(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            self.moveSpeed = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_rotateSpeed(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.rotateSpeed);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_rotateSpeed(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            self.rotateSpeed = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_moveTarget(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.moveTarget);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_endPoint(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.endPoint);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_movePath(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.movePath);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_leftDistance(IntPtr l) {
        try {
            CMoveMotion self = (CMoveMotion)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.leftDistance);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        // Opens the table named CMoveMotion. Every addMember call below writes into it, so this
        // call must come before them.
        getTypeTable(l, "CMoveMotion");
        // Plain functions are registered here as methods, to be called on an instance from Lua.
        addMember(l, setMotionRun);
        addMember(l, setTrail);
        addMember(l, stopTrail);
        // setMovePath and setAngleDesireY are each registered once. Overload selection happens
        // inside the function, not through separate entries.
        addMember(l, setMovePath);
        addMember(l, Charge);
        addMember(l, StopCharge);
        addMember(l, BePushed);
        addMember(l, Jump);
        addMember(l, Flown);
        addMember(l, MoveComplete);
        addMember(l, setPause);
        addMember(l, setStay);
        addMember(l, setAngleDesireY);
        addMember(l, upHorse);
        addMember(l, downHorse);
        addMember(l, upHuanshen);
        addMember(l, downHuanshen);
        addMember(l, reset);
        addMember(l, dispose);
        addMember(l, onAwake);
        addMember(l, onUpdate);
        // The null getter makes m_callBack write-only. The trailing true registers each property
        // as an instance member rather than a static one.
        addMember(l, "m_callBack", null, set_m_callBack, true);
        // Properties pair a getter and a setter delegate, so field reads and writes from Lua are
        // routed to the matching get_ and set_ functions.
        addMember(l, "callBackParam", get_callBackParam, set_callBackParam, true);
        addMember(l, "uid", get_uid, set_uid, true);
        addMember(l, "hUid", get_hUid, set_hUid, true);
        addMember(l, "hEfxKey", get_hEfxKey, set_hEfxKey, true);
        addMember(l, "uType", get_uType, set_uType, true);
        addMember(l, "isIdle", get_isIdle, set_isIdle, true);
        addMember(l, "isWalk", get_isWalk, set_isWalk, true);
        addMember(l, "isTurnto", get_isTurnto, set_isTurnto, true);
        addMember(l, "pause", get_pause, set_pause, true);
        addMember(l, "pausePoint", get_pausePoint, set_pausePoint, true);
        addMember(l, "isParallelGround", get_isParallelGround, set_isParallelGround, true);
        addMember(l, "avatar", get_avatar, set_avatar, true);
        addMember(l, "moveTransform", get_moveTransform, set_moveTransform, true);
        addMember(l, "animationMotion", get_animationMotion, set_animationMotion, true);
        addMember(l, "IsMoveStop", get_IsMoveStop, set_IsMoveStop, true);
        // The null setter makes isCharge read-only from Lua.
        addMember(l, "isCharge", get_isCharge, null, true);
        addMember(l, "moveSpeed", get_moveSpeed, set_moveSpeed, true);
        addMember(l, "rotateSpeed", get_rotateSpeed, set_rotateSpeed, true);
        // moveTarget, endPoint, movePath and leftDistance are likewise read-only, since each is
        // registered with a null setter.
        addMember(l, "moveTarget", get_moveTarget, null, true);
        addMember(l, "endPoint", get_endPoint, null, true);
        addMember(l, "movePath", get_movePath, null, true);
        addMember(l, "leftDistance", get_leftDistance, null, true);
        // Closes the registration: it binds the constructor and the CMoveMotion type to the
        // finished table. It therefore has to run after every addMember call.
        createTypeMetatable(l, constructor, typeof(CMoveMotion));
    }
}
