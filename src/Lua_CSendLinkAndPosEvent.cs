/*
 * Binds CSendLinkAndPosEvent for Lua. reg publishes the textLinkEvent string and the triggerByThis
 * bool as instance properties, each with a getter and setter using the success-flag protocol, and
 * chains the type under MonoBehaviour without a Lua constructor. No methods are exposed, so Lua
 * can only read and write these two fields.
 */
using SLua;
using System;
using UnityEngine.Scripting;
[Preserve]
public class Lua_CSendLinkAndPosEvent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_textLinkEvent(IntPtr l) {
        try {
            CSendLinkAndPosEvent self=(CSendLinkAndPosEvent)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.textLinkEvent);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_textLinkEvent(IntPtr l) {
        try {
            CSendLinkAndPosEvent self=(CSendLinkAndPosEvent)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.textLinkEvent=v;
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
            CSendLinkAndPosEvent self=(CSendLinkAndPosEvent)checkSelf(l);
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
            CSendLinkAndPosEvent self=(CSendLinkAndPosEvent)checkSelf(l);
            System.Boolean v;
            // The bool is taken from slot 2, because slot 1 is the component returned by
            // checkSelf.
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
        getTypeTable(l,"CSendLinkAndPosEvent");
        // The final true registers the property on instances rather than on the type table, so Lua
        // reaches it through an object.
        addMember(l,"textLinkEvent",get_textLinkEvent,set_textLinkEvent,true);
        addMember(l,"triggerByThis",get_triggerByThis,set_triggerByThis,true);
        createTypeMetatable(l,null, typeof(CSendLinkAndPosEvent),typeof(UnityEngine.MonoBehaviour));
    }
}
