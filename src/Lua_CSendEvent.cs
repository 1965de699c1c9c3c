/*
 * Exposes CSendEvent components to Lua through SLua. reg builds the type table, adds the instance
 * method sendEvent and three read-write properties, and chains the metatable to MonoBehaviour with
 * no Lua constructor. Every wrapper follows one protocol: it casts the Lua self argument to
 * CSendEvent, pushes true as a success flag, then pushes any result and returns the number of
 * values pushed. An exception, including a failed cast, goes to error(l,e) rather than escaping
 * the callback.
 */
using SLua;
using System;
using UnityEngine.Scripting;
[Preserve]
public class Lua_CSendEvent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int sendEvent(IntPtr l) {
        try {
            CSendEvent self=(CSendEvent)checkSelf(l);
            self.sendEvent();
            // Only the success flag is pushed, so Lua gets no result from sendEvent, and return 1
            // must match that single push.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_targetKey(IntPtr l) {
        try {
            CSendEvent self=(CSendEvent)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.targetKey);
            // Returns 2 because the flag and the field value are both on the stack.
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
            CSendEvent self=(CSendEvent)checkSelf(l);
            System.String v;
            // The new value is read from slot 2, since slot 1 holds the object that checkSelf
            // resolved.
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
            CSendEvent self=(CSendEvent)checkSelf(l);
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
            CSendEvent self=(CSendEvent)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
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
            CSendEvent self=(CSendEvent)checkSelf(l);
            pushValue(l,true);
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
            CSendEvent self=(CSendEvent)checkSelf(l);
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
        getTypeTable(l,"CSendEvent");
        addMember(l,sendEvent);
        addMember(l,"targetKey",get_targetKey,set_targetKey,true);
        addMember(l,"eventID",get_eventID,set_eventID,true);
        addMember(l,"triggerByThis",get_triggerByThis,set_triggerByThis,true);
        // Passing null instead of a constructor leaves Lua unable to create CSendEvent itself, so
        // instances must come from the C# side. The MonoBehaviour parent lets members not added
        // here resolve through the base metatable.
        createTypeMetatable(l,null, typeof(CSendEvent),typeof(UnityEngine.MonoBehaviour));
    }
}
