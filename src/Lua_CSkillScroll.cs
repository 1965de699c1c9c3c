/*
 * Exposes CSkillScroll to Lua as two read-only values, ROTATE_SPEED and INTERVAL, and the
 * read-write float angles cMinAngle and cMaxAngle on instances. The first two getters push the
 * literal 30 without touching any object. The angle wrappers go through checkSelf like the other
 * bindings and use the flag-then-value return convention.
 */
using SLua;
using System;
using UnityEngine.Scripting;
[Preserve]
public class Lua_CSkillScroll : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_ROTATE_SPEED(IntPtr l) {
        try {
            pushValue(l,true);
            // The value is a literal here, so Lua always reads 30 whatever state any CSkillScroll
            // instance holds.
            pushValue(l,30f);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_INTERVAL(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,30f);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_cMinAngle(IntPtr l) {
        try {
            CSkillScroll self=(CSkillScroll)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.cMinAngle);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_cMinAngle(IntPtr l) {
        try {
            CSkillScroll self=(CSkillScroll)checkSelf(l);
            System.Single v;
            // The value is read as a Single, and nothing here enforces any ordering between
            // cMinAngle and cMaxAngle, so Lua can set them in either order.
            checkType(l,2,out v);
            self.cMinAngle=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_cMaxAngle(IntPtr l) {
        try {
            CSkillScroll self=(CSkillScroll)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.cMaxAngle);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_cMaxAngle(IntPtr l) {
        try {
            CSkillScroll self=(CSkillScroll)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            self.cMaxAngle=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CSkillScroll");
        // A null setter with false registers ROTATE_SPEED on the type rather than on instances,
        // and gives Lua no way to assign it.
        addMember(l,"ROTATE_SPEED",get_ROTATE_SPEED,null,false);
        addMember(l,"INTERVAL",get_INTERVAL,null,false);
        addMember(l,"cMinAngle",get_cMinAngle,set_cMinAngle,true);
        addMember(l,"cMaxAngle",get_cMaxAngle,set_cMaxAngle,true);
        createTypeMetatable(l,null, typeof(CSkillScroll),typeof(UnityEngine.MonoBehaviour));
    }
}
