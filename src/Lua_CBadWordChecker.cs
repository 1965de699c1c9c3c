/*
 * Binds CBadWordChecker to Lua through SLua, covering construction, the word-loading, checking and
 * replacing methods, and the static singleton and word-limit members. Instance entry points take
 * the checker from slot 1 and their argument from slot 2, while static ones read no self and use
 * slot 2 for a new value. Every entry point pushes true before any result and turns exceptions
 * into Lua errors. reg must run before Lua uses the type.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
[UnityEngine.Scripting.Preserve]
public class Lua_CBadWordChecker : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int constructor(IntPtr l) {
        try {
            CBadWordChecker o;
            o=new CBadWordChecker();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int LoadWords(IntPtr l) {
        try {
            CBadWordChecker self=(CBadWordChecker)checkSelf(l);
            self.LoadWords();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Returns the flag plus whatever ReplaceBadWord produced for the string in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ReplaceBadWord(IntPtr l) {
        try {
            CBadWordChecker self=(CBadWordChecker)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            var ret=self.ReplaceBadWord(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int HasBadWord(IntPtr l) {
        try {
            CBadWordChecker self=(CBadWordChecker)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            var ret=self.HasBadWord(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Static call with no self read. The _s suffix keeps it apart from instance members in the
    /// type table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int getInstance_s(IntPtr l) {
        try {
            var ret=CBadWordChecker.getInstance();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_g_instance(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,CBadWordChecker.g_instance);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// The new g_instance value is read from slot 2 and replaces the static field for all callers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_g_instance(IntPtr l) {
        try {
            CBadWordChecker v;
            checkType(l,2,out v);
            CBadWordChecker.g_instance=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_MAX_WORD(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,CBadWordChecker.MAX_WORD);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Overwrites the static MAX_WORD with the integer from slot 2, with no range check in this
    /// binding.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_MAX_WORD(IntPtr l) {
        try {
            int v;
            checkType(l,2,out v);
            CBadWordChecker.MAX_WORD=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// The false flag registers g_instance and MAX_WORD as static members. Passing constructor lets
    /// Lua create checkers by calling the type, and no parent type is given.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CBadWordChecker");
        addMember(l,LoadWords);
        addMember(l,ReplaceBadWord);
        addMember(l,HasBadWord);
        addMember(l,getInstance_s);
        addMember(l,"g_instance",get_g_instance,set_g_instance,false);
        addMember(l,"MAX_WORD",get_MAX_WORD,set_MAX_WORD,false);
        createTypeMetatable(l,constructor, typeof(CBadWordChecker));
    }
}
