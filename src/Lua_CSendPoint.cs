/*
 * Lets Lua construct CSendPoint and call its static SendPointData with one integer. Unlike the
 * component wrappers, reg supplies a constructor and no parent type.
 */
using SLua;
using System;
using UnityEngine.Scripting;
[Preserve]
public class Lua_CSendPoint : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int constructor(IntPtr l) {
        try {
            CSendPoint o;
            o=new CSendPoint();
            pushValue(l,true);
            // The new object follows the success flag, giving two return values.
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SendPointData_s(IntPtr l) {
        try {
            System.Int32 a1;
            // This is a static call, so there is no self and the integer sits in slot 1.
            checkType(l,1,out a1);
            CSendPoint.SendPointData(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CSendPoint");
        addMember(l,SendPointData_s);
        createTypeMetatable(l,constructor, typeof(CSendPoint));
    }
}
