/*
 * Exposes a CDManager component to Lua through SLua: three method wrappers plus getter and setter
 * pairs for eight fields, including a UISlider, a UILabel, Int32 and Int64 timing values, two
 * strings and a flag. Every wrapper takes the object from Lua stack slot 1 and any argument from
 * slot 2 onward. It pushes true as a status flag, and a getter then pushes the field value.
 * Exceptions are caught and passed to error. reg fills the CDManager type table, and the wrappers
 * are reached only through that table.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CDManager : LuaObject {
    /// <summary>
    /// These attributes let native Lua call the wrapper under ahead-of-time compilation and keep
    /// Unity's code stripping from removing it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetSkill(IntPtr l) {
        try {
            // Slot 1 is the CDManager that mgr:SetSkill(id, time) was called on; any other type
            // makes the cast throw, and the catch reports it.
            CDManager self = (CDManager)checkSelf(l);
            System.Int32 a1;
            // SetSkill reads two Int32 values, from slot 2 and slot 3; a Lua number with a
            // fractional part has to become an Int32 here.
            checkType(l,2,out a1);
            System.Int32 a2;
            checkType(l,3,out a2);
            self.SetSkill(a1,a2);
            // Only the true flag goes back to Lua, because SetSkill returns nothing.
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            // Any exception, from reading arguments or from the CDManager call, is handled here,
            // so no managed exception crosses into native Lua; the count that error returns is
            // what Lua sees.
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetEndTime(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            System.Int64 a1;
            // The argument is read as Int64, unlike the Int32 values SetSkill takes, so a Lua
            // number is converted to a 64-bit integer.
            checkType(l,2,out a1);
            self.SetEndTime(a1);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int sendEvent(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            // sendEvent takes no arguments beyond self, so only slot 1 is read.
            self.sendEvent();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_sdrPro(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            // Getters push the flag and then the field value and return 2, so a Lua caller gets
            // the status first and the value second.
            pushValue(l, true);
            pushValue(l, self.sdrPro);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_sdrPro(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            UISlider v;
            // The value in slot 2 must convert to a UISlider before it is assigned to sdrPro.
            checkType(l,2,out v);
            self.sdrPro=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_lblNum(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.lblNum);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_lblNum(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            UILabel v;
            // lblNum is set the same way, from a UILabel read out of slot 2.
            checkType(l,2,out v);
            self.lblNum=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_skillID(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.skillID);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_skillID(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            System.Int32 v;
            // skillID and cdTime are Int32 fields, while endTime is an Int64, and each setter
            // reads its value with the matching type.
            checkType(l,2,out v);
            self.skillID=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_cdTime(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.cdTime);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_cdTime(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.cdTime=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_endTime(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.endTime);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_endTime(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            System.Int64 v;
            checkType(l,2,out v);
            self.endTime=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_targetKey(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.targetKey);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_targetKey(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            System.String v;
            // targetKey and finishEvent are read from slot 2 as strings.
            checkType(l,2,out v);
            self.targetKey=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_finishEvent(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.finishEvent);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_finishEvent(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.finishEvent=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_isFlip(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isFlip);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_isFlip(IntPtr l) {
        try {
            CDManager self = (CDManager)checkSelf(l);
            System.Boolean v;
            // The Lua value is converted to a Boolean before it is stored in isFlip.
            checkType(l,2,out v);
            self.isFlip=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
	    // getTypeTable opens the CDManager table, the addMember calls fill it and
	    // createTypeMetatable closes it, so these calls must stay in this order.
	    getTypeTable(l,"CDManager");
        addMember(l,SetSkill);
        addMember(l,SetEndTime);
        addMember(l,sendEvent);
        // Each field is registered under its Lua name with its getter and setter wrappers.
        addMember(l,"sdrPro",get_sdrPro,set_sdrPro,true);
        addMember(l,"lblNum",get_lblNum,set_lblNum,true);
        addMember(l,"skillID",get_skillID,set_skillID,true);
        addMember(l,"cdTime",get_cdTime,set_cdTime,true);
        addMember(l,"endTime",get_endTime,set_endTime,true);
        addMember(l,"targetKey",get_targetKey,set_targetKey,true);
        addMember(l,"finishEvent",get_finishEvent,set_finishEvent,true);
        addMember(l,"isFlip",get_isFlip,set_isFlip,true);
        // No constructor wrapper is passed, so Lua works only with CDManager instances handed to
        // it from C#; MonoBehaviour is given as the parent type for member lookup.
        createTypeMetatable(l,null, typeof(CDManager),typeof(UnityEngine.MonoBehaviour));
    }
}
