/*
 * Exposes CSendPosEvent to Lua as three instance properties, targetKey, eventID and triggerByThis,
 * with no callable methods and no Lua constructor. Each getter pushes a true success flag and then
 * the field, returning 2. Each setter reads the new value from argument 2, assigns it, and returns
 * only the flag. Any exception, including checkSelf yielding an object that is not a
 * CSendPosEvent, is handed to error(l,e) instead of leaving the native callback.
 */
using SLua;
using System;
using UnityEngine.Scripting;
[Preserve]
public class Lua_CSendPosEvent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_targetKey(IntPtr l) {
        try {
            CSendPosEvent self=(CSendPosEvent)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.targetKey);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_targetKey(IntPtr l) {
        try {
            CSendPosEvent self=(CSendPosEvent)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.targetKey=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_eventID(IntPtr l) {
        try {
            CSendPosEvent self=(CSendPosEvent)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.eventID);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_eventID(IntPtr l) {
        try {
            CSendPosEvent self=(CSendPosEvent)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // If checkType throws, the assignment below is skipped and eventID keeps its old
            // value.
            self.eventID=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_triggerByThis(IntPtr l) {
        try {
            CSendPosEvent self=(CSendPosEvent)checkSelf(l);
            pushValue(l,true);
            // The bool follows the flag as the second return value.
            pushValue(l,self.triggerByThis);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_triggerByThis(IntPtr l) {
        try {
            CSendPosEvent self=(CSendPosEvent)checkSelf(l);
            System.Boolean v;
            checkType(l,2,out v);
            self.triggerByThis=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CSendPosEvent");
        addMember(l,"targetKey",get_targetKey,set_targetKey,true);
        addMember(l,"eventID",get_eventID,set_eventID,true);
        addMember(l,"triggerByThis",get_triggerByThis,set_triggerByThis,true);
        // With a null constructor Lua cannot create this type itself, and lookups for members not
        // added here fall through to the MonoBehaviour metatable.
        createTypeMetatable(l,null, typeof(CSendPosEvent),typeof(UnityEngine.MonoBehaviour));
    }
}
