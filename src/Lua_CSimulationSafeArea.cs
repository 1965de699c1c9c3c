/*
 * Gives Lua the static Open and Close calls of CSimulationSafeArea, plus its width and orientation
 * instance properties. Open_s and Close_s have no self, so Open reads its three arguments from
 * slots 1 to 3. The property wrappers instead find the component in slot 1 and their value in slot
 * 2. The orientation enum crosses the boundary as a plain integer in both directions.
 */
using SLua;
using System;
using UnityEngine.Scripting;
[Preserve]
public class Lua_CSimulationSafeArea : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Open_s(IntPtr l) {
        try {
            System.Int32 a1;
            checkType(l,1,out a1);
            // The integer is cast straight to ScreenOrientation with no range check, so any number
            // Lua passes, such as 99, becomes an enum value even when no named member has it.
            UnityEngine.ScreenOrientation a2=(UnityEngine.ScreenOrientation)LuaDLL.luaL_checkinteger(l,2);
            System.Boolean a3;
            checkType(l,3,out a3);
            CSimulationSafeArea.Open(a1,a2,a3);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Close_s(IntPtr l) {
        try {
            // Close takes no arguments, so nothing Lua passes is read.
            CSimulationSafeArea.Close();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_width(IntPtr l) {
        try {
            CSimulationSafeArea self=(CSimulationSafeArea)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.width);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_width(IntPtr l) {
        try {
            CSimulationSafeArea self=(CSimulationSafeArea)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.width=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_orientation(IntPtr l) {
        try {
            CSimulationSafeArea self=(CSimulationSafeArea)checkSelf(l);
            pushValue(l,true);
            // pushEnum sends the enum as its integer, so Lua code compares orientation against
            // numbers, not names.
            pushEnum(l,(int)self.orientation);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_orientation(IntPtr l) {
        try {
            CSimulationSafeArea self=(CSimulationSafeArea)checkSelf(l);
            // This is the same unchecked integer-to-enum cast as in Open_s, applied to slot 2.
            UnityEngine.ScreenOrientation v=(UnityEngine.ScreenOrientation)LuaDLL.luaL_checkinteger(l,2);
            self.orientation=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CSimulationSafeArea");
        addMember(l,Open_s);
        addMember(l,Close_s);
        addMember(l,"width",get_width,set_width,true);
        addMember(l,"orientation",get_orientation,set_orientation,true);
        createTypeMetatable(l,null, typeof(CSimulationSafeArea),typeof(UnityEngine.MonoBehaviour));
    }
}
