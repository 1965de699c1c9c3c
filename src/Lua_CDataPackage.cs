/*
 * Exposes CDataPackage to Lua through SLua: a parameterless constructor plus a getter and setter
 * for each of seven numeric fields. Each one is a static callback that native Lua invokes with the
 * interpreter state `l`. `reg` opens the type table, binds each field name to its getter and
 * setter pair, and then builds the metatable with the constructor and CByteBuffer as the parent
 * type. Every callback pushes `true` before any result and sends exceptions to `LuaObject.error`,
 * so Lua always gets a status value first.
 */
using System;
using SLua;

/// <summary>
/// `Preserve` tells Unity's managed code stripping to keep this class and its members in builds.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CDataPackage : LuaObject {
    /// <summary>
    /// `MonoPInvokeCallback` lets this static method be handed to native Lua as a `LuaCSFunction`
    /// under AOT compilation. It reads no Lua arguments and always creates a default CDataPackage.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int constructor(IntPtr l) {
        try {
            CDataPackage o = new CDataPackage();
            // The leading `true` is the success flag. The returned 2 counts that flag plus the new
            // object, so Lua receives the status and then the value.
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, o);
            return 2;
        }
        catch (Exception e) {
            // `error` turns the exception into a Lua-side error result, so the exception does not
            // cross the native call boundary.
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_magic(IntPtr l) {
        try {
            // `checkSelf` reads the receiver from stack index 1, for example the package in
            // `pkg.magic`. A value of the wrong type makes the cast throw, and the catch handles
            // it.
            CDataPackage self = (CDataPackage)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.magic);
            return 2;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_magic(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            System.UInt32 v;
            // Index 2 holds the assigned value. For `pkg.magic = 7`, the package is at index 1 and
            // 7 is at index 2, and `checkType` converts 7 to UInt32 before the field is written.
            checkType(l, 2, out v);
            self.magic = v;
            LuaObject.pushValue(l, true);
            // Setters push only the status flag, so they return 1 rather than 2.
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_version(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.version);
            return 2;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_version(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            System.Byte v;
            // `version` is a Byte, unlike the UInt32 fields around it, so the Byte overload of
            // `checkType` reads the value.
            checkType(l, 2, out v);
            self.version = v;
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_serialno(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.serialno);
            return 2;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_serialno(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            System.UInt32 v;
            checkType(l, 2, out v);
            self.serialno = v;
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_servantname(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.servantname);
            return 2;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_servantname(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            System.UInt32 v;
            checkType(l, 2, out v);
            self.servantname = v;
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_checksum(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.checksum);
            return 2;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_checksum(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            System.UInt32 v;
            // `checksum` is stored exactly as Lua supplies it; nothing here computes or checks it
            // against the other fields.
            checkType(l, 2, out v);
            self.checksum = v;
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_flag(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.flag);
            return 2;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_flag(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            System.UInt16 v;
            // `flag` is read as UInt16, the only 16-bit field bound here.
            checkType(l, 2, out v);
            self.flag = v;
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_size(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.size);
            return 2;
        }
        catch (Exception e) {
            return LuaObject.error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_size(IntPtr l) {
        try {
            CDataPackage self = (CDataPackage)checkSelf(l);
            System.UInt32 v;
            checkType(l, 2, out v);
            self.size = v;
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // `getTypeTable` has to come first, because the `addMember` calls below write into the
        // table it opens and `createTypeMetatable` completes it.
        getTypeTable(l, "CDataPackage");
        // Each `addMember` maps a Lua field name to a getter and setter pair. The final `true`
        // marks it as an instance member, so it is reached through an object rather than through
        // the type.
        addMember(l, "magic", get_magic, set_magic, true);
        addMember(l, "version", get_version, set_version, true);
        addMember(l, "serialno", get_serialno, set_serialno, true);
        addMember(l, "servantname", get_servantname, set_servantname, true);
        addMember(l, "checksum", get_checksum, set_checksum, true);
        addMember(l, "flag", get_flag, set_flag, true);
        addMember(l, "size", get_size, set_size, true);
        // `createTypeMetatable` finishes registration with the constructor, the C# type and
        // CByteBuffer as the parent type. CDataPackage objects in Lua can then also reach members
        // registered for CByteBuffer.
        createTypeMetatable(l, constructor, typeof(CDataPackage), typeof(CByteBuffer));
    }
}
