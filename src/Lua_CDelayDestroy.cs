/*
 * Binds the float delay field of the CDelayDestroy MonoBehaviour to Lua as a readable and writable
 * instance property.
 */
using System;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_CDelayDestroy : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_delay(IntPtr l) {
        try {
            var self=(CDelayDestroy)checkSelf(l);
            pushValue(l,true);
            // Pushes delay after the success flag, so the read reports two values.
            pushValue(l,self.delay);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_delay(IntPtr l) {
        try {
            var self=(CDelayDestroy)checkSelf(l);
            System.Single v;
            // The Lua number is converted to Single, so values outside float precision are
            // rounded.
            checkType(l,2,out v);
            self.delay=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CDelayDestroy");
        addMember(l,"delay",get_delay,set_delay,true);
        // With a null constructor, Lua cannot create this component by calling the type;
        // MonoBehaviour is passed as its base type.
        createTypeMetatable(l,null, typeof(CDelayDestroy),typeof(UnityEngine.MonoBehaviour));
    }
}
