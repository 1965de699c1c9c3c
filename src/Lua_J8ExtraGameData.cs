/*
 * Exposes J8ExtraGameData to Lua scripts through SLua, so scripts can create the object and read
 * or write its fourteen fields as properties. reg builds a Lua type table that maps each field
 * name to a pair of static getter and setter callbacks, then attaches constructor. Each callback
 * uses the same stack convention: the target object is read from slot 1 with checkSelf, and any
 * new value from slot 2 with checkType. It then pushes true as a success flag, followed by any
 * result, and returns how many values it pushed. Exceptions are caught and passed to error, so a
 * managed failure is reported to Lua instead of unwinding into native code.
 */
using System;
using UnityEngine.Scripting;
using SLua;

/// <summary>
/// Preserve stops Unity's managed code stripping from removing this class and its callbacks.
/// Nothing in C# calls them directly, because they are reached only through the function references
/// that reg hands to Lua.
/// </summary>
[Preserve]
public class Lua_J8ExtraGameData : LuaObject {
    /// <summary>
    /// MonoPInvokeCallback marks the method as callable from native code. Ahead-of-time builds such
    /// as IL2CPP need this for delegates that the native Lua library invokes, and every callback in
    /// this class carries the same attribute.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int constructor(IntPtr l) {
        try {
            J8ExtraGameData o;
            o = new J8ExtraGameData();
            // The two pushed values are the true success flag first and then the new object, which
            // matches the return count of 2. Lua-side arguments passed to the constructor are
            // never read.
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e) {
            // Whatever error returns is passed straight back as this callback's result count.
            // Every other callback ends with the same catch.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_roleID(IntPtr l) {
        try {
            // Slot 1 holds the self argument of a Lua property access. If it is not a
            // J8ExtraGameData, the cast throws and the catch turns the failure into a Lua error.
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            // Getters return 2: the success flag and the current field value, pushed in that
            // order.
            pushValue(l,self.roleID);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_roleID(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.String v;
            // The new value sits in slot 2. If checkType throws, the assignment below never runs,
            // so the field keeps its previous value.
            checkType(l,2,out v);
            self.roleID=v;
            pushValue(l,true);
            // Setters return 1 because only the success flag is pushed. Lua gets no echo of the
            // stored value.
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_roleName(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.roleName);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_roleName(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.roleName=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_roleLevel(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.roleLevel);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_roleLevel(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.Int32 v;
            // roleLevel is an Int32, so checkType's integer overload converts the Lua number
            // before it is stored.
            checkType(l,2,out v);
            self.roleLevel=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_moneyNum(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.moneyNum);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_moneyNum(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // moneyNum is stored as an Int32 with the same conversion as roleLevel. Its range is
            // limited to -2147483648 through 2147483647.
            self.moneyNum=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_vip(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.vip);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_vip(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // vip is written like the other Int32 fields, with no range check beyond what
            // checkType enforces.
            self.vip=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_guild(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.guild);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_guild(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // guild is read as a string from slot 2 and assigned directly, following the same
            // pattern as roleID and roleName.
            self.guild=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_serverID(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.serverID);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_serverID(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // serverID is an Int32, while serverName below is a string. Lua scripts must pass a
            // number here and text there.
            self.serverID=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_serverName(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.serverName);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_serverName(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.serverName=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_roleCTime(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.roleCTime);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_roleCTime(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // roleCTime is held as a string rather than a number, so Lua scripts must supply it as
            // text.
            self.roleCTime=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_serverNameID(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.serverNameID);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_serverNameID(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // serverNameID is a separate Int32 field from serverID, and each one is set through
            // its own callback.
            self.serverNameID=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_power(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.power);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_power(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.UInt32 v;
            // power is read as a UInt32, unlike the Int32 fields above. This means the unsigned
            // checkType overload is used, and the stored range is 0 through 4294967295.
            checkType(l,2,out v);
            self.power=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_sex(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sex);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_sex(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.UInt32 v;
            // sex is also read as a UInt32, so it takes the same unsigned checkType overload as
            // power.
            checkType(l,2,out v);
            self.sex=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_partnerName(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.partnerName);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_partnerName(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // partnerName is a string field set exactly like roleName.
            self.partnerName=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_profName(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.profName);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_profName(IntPtr l) {
        try {
            J8ExtraGameData self=(J8ExtraGameData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // profName is the last string field, and it follows the same read-assign-flag sequence
            // as every other setter.
            self.profName=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [Preserve]
    static public void reg(IntPtr l) {
        // getTypeTable opens the table under the name "J8ExtraGameData", which is the name Lua
        // scripts use to reach this type. Changing the string changes what scripts must write.
        getTypeTable(l,"J8ExtraGameData");
        // Each addMember call binds one Lua-visible property name to its getter and setter. The
        // trailing true registers the property as an instance member, so scripts access it on an
        // object rather than on the type. The names are plain strings checked against nothing, so
        // a typo here silently breaks that property for scripts.
        addMember(l,"roleID",get_roleID,set_roleID,true);
        addMember(l,"roleName",get_roleName,set_roleName,true);
        addMember(l,"roleLevel",get_roleLevel,set_roleLevel,true);
        addMember(l,"moneyNum",get_moneyNum,set_moneyNum,true);
        addMember(l,"vip",get_vip,set_vip,true);
        addMember(l,"guild",get_guild,set_guild,true);
        addMember(l,"serverID",get_serverID,set_serverID,true);
        addMember(l,"serverName",get_serverName,set_serverName,true);
        addMember(l,"roleCTime",get_roleCTime,set_roleCTime,true);
        addMember(l,"serverNameID",get_serverNameID,set_serverNameID,true);
        // power and sex are registered like the rest, even though their setters are the only ones
        // that read unsigned values.
        addMember(l,"power",get_power,set_power,true);
        addMember(l,"sex",get_sex,set_sex,true);
        addMember(l,"partnerName",get_partnerName,set_partnerName,true);
        addMember(l,"profName",get_profName,set_profName,true);
        // createTypeMetatable comes after every addMember because it completes the table that
        // getTypeTable opened. It attaches constructor so that calling the type from Lua builds a
        // new instance, and it ties the table to typeof(J8ExtraGameData).
        createTypeMetatable(l,constructor, typeof(J8ExtraGameData));
    }
}
