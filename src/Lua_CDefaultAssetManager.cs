/*
 * Exposes CDefaultAssetManager to Lua through SLua. Each static function here is a raw Lua
 * callback that reads its arguments off the Lua stack, calls the matching C# member, and pushes
 * the results back. Every callback first pushes true as a success flag, then any return value, and
 * returns how many values it pushed; a thrown exception goes to error instead. Instance callbacks
 * take the target object from stack slot 1 and their arguments from slot 2 onward, while the
 * static "_s" callbacks start their arguments at slot 1. reg registers all these callbacks on one
 * type table and finishes the type with createTypeMetatable.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Scripting;
using SLua;
/// <summary>
/// Preserve stops Unity's managed code stripping from removing this class, and on each member below
/// it does the same for that callback.
/// </summary>
[Preserve]
public class Lua_CDefaultAssetManager : LuaObject {
    /// <summary>
    /// MonoPInvokeCallback marks the method as a callback that native Lua code may invoke, which
    /// AOT builds such as IL2CPP need for delegates handed to native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int constructor(IntPtr l) {
        try {
            // Runs when Lua constructs the type; the new object is pushed after the success flag,
            // so the call reports two values.
            var ret=new CDefaultAssetManager();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            // error turns the caught exception into a Lua-side error result instead of letting a
            // managed exception cross into native code, and its return value becomes this
            // callback's result count.
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int LogAsset(IntPtr l) {
        try {
            // checkSelf takes the object from slot 1; if that slot holds something other than a
            // CDefaultAssetManager, the cast throws and the catch reports it.
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String a1;
            // The string argument sits at slot 2 because slot 1 is the object itself.
            checkType(l,2,out a1);
            self.LogAsset(a1);
            // LogAsset returns nothing, so only the flag is pushed and the count is 1.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SaveHistoryAsset(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            // SaveHistoryAsset reads nothing from the stack beyond the object in slot 1.
            self.SaveHistoryAsset();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetFirstAssets(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            // The result is pushed after the flag; pushValue picks its overload from the static
            // type of ret, so the count of 2 stays the same whatever GetFirstAssets returns.
            var ret=self.GetFirstAssets(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetFirstZips(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            // Same one-string-in, one-value-out shape as GetFirstAssets.
            var ret=self.GetFirstZips(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int ParseJson(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            // ParseJson takes no argument and returns nothing, so a failure shows up only as an
            // exception routed through error.
            self.ParseJson();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int CheckAsset(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            var ret=self.CheckAsset(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int CheckAssetElement(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            CAvatarElementData a1;
            // The generic form converts the slot-2 Lua value to CAvatarElementData; this is the
            // one instance method here whose argument is not a string.
            checkType<CAvatarElementData>(l,2,out a1);
            var ret=self.CheckAssetElement(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int CheckHaveEfx(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            // Same single-string pattern; the result from CheckHaveEfx is pushed as the second
            // value.
            var ret=self.CheckHaveEfx(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int ReplaceToDefault(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            // ReplaceToDefault and ReplaceToDefaultElement below share one layout: one string at
            // slot 2 in, one value out after the flag.
            var ret=self.ReplaceToDefault(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int ReplaceToDefaultElement(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            var ret=self.ReplaceToDefaultElement(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int IsSubpackageAsset(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            // IsSubpackageAsset follows the same layout, with the string at slot 2.
            var ret=self.IsSubpackageAsset(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetAssetUrl(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            // GetAssetUrl's result becomes the second pushed value; the flag always comes first.
            var ret=self.GetAssetUrl(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int AddDefaultBody_s(IntPtr l) {
        try {
            System.Int32 a1;
            // The Lua number at slot 1 is converted to Int32 before it reaches AddDefaultBody.
            checkType(l,1,out a1);
            System.String a2;
            checkType(l,2,out a2);
            CDefaultAssetManager.AddDefaultBody(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int AddDefaultWeapon_s(IntPtr l) {
        try {
            System.Int32 a1;
            checkType(l,1,out a1);
            System.String a2;
            checkType(l,2,out a2);
            // Same two-argument static layout as AddDefaultBody_s, with the Int32 at slot 1 and
            // the string at slot 2.
            CDefaultAssetManager.AddDefaultWeapon(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int getInstance_s(IntPtr l) {
        try {
            // Static with no arguments; getInstance's result is pushed as the second value.
            var ret=CDefaultAssetManager.getInstance();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_m_instance(IntPtr l) {
        try {
            pushValue(l,true);
            // Reads the static field directly rather than through getInstance, so whatever the
            // field holds is pushed as is.
            pushValue(l,CDefaultAssetManager.m_instance);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_m_instance(IntPtr l) {
        try {
            CDefaultAssetManager v;
            // Static setter: no object is read, and the new value comes from slot 2.
            checkType(l,2,out v);
            CDefaultAssetManager.m_instance=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_body(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            // Pushes the dictionary held in default_body as the second value.
            pushValue(l,self.default_body);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_body(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            Dictionary<System.Int32,System.String> v;
            // The setter replaces the whole dictionary reference with the slot-2 value; it does
            // not merge entries into the existing one.
            checkType(l,2,out v);
            self.default_body=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_weapon(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.default_weapon);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_weapon(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            Dictionary<System.Int32,System.String> v;
            // Same whole-reference replacement as set_default_body, for default_weapon.
            checkType(l,2,out v);
            self.default_weapon=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_npc(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.default_npc);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_npc(IntPtr l) {
        try {
            // String field setters follow one pattern: the object at slot 1, the new value at slot
            // 2, and only the flag pushed back.
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.default_npc=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_monster(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.default_monster);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_monster(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // Same string setter pattern as default_npc.
            self.default_monster=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_wing(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.default_wing);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_wing(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.default_wing=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_efx(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.default_efx);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_efx(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // Assigns the converted slot-2 string straight to default_efx.
            self.default_efx=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_wav(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.default_wav);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_wav(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.default_wav=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_sce(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.default_sce);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_sce(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // Same pattern, targeting default_sce.
            self.default_sce=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_tex(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.default_tex);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_tex(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.default_tex=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_ui_atlas(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.default_ui_atlas);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_ui_atlas(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // Same pattern, targeting default_ui_atlas.
            self.default_ui_atlas=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_fairy(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.default_fairy);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_fairy(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.default_fairy=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_default_fabao(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.default_fabao);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_default_fabao(IntPtr l) {
        try {
            var self=(CDefaultAssetManager)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // Same pattern, for the last field, default_fabao.
            self.default_fabao=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        // Opens the type table named CDefaultAssetManager; every addMember call until
        // createTypeMetatable adds to it.
        getTypeTable(l,"CDefaultAssetManager");
        // Without an explicit name, each method entry is registered under its callback's own name.
        addMember(l,LogAsset);
        addMember(l,SaveHistoryAsset);
        addMember(l,GetFirstAssets);
        addMember(l,GetFirstZips);
        addMember(l,ParseJson);
        addMember(l,CheckAsset);
        addMember(l,CheckAssetElement);
        addMember(l,CheckHaveEfx);
        addMember(l,ReplaceToDefault);
        addMember(l,ReplaceToDefaultElement);
        addMember(l,IsSubpackageAsset);
        addMember(l,GetAssetUrl);
        // These "_s" callbacks read no object, so Lua calls them on the type itself rather than on
        // an instance.
        addMember(l,AddDefaultBody_s);
        addMember(l,AddDefaultWeapon_s);
        addMember(l,getInstance_s);
        // The final false registers m_instance as a static property; the default_ fields below
        // pass true, making them instance properties reached through an object.
        addMember(l,"m_instance",get_m_instance,set_m_instance,false);
        addMember(l,"default_body",get_default_body,set_default_body,true);
        addMember(l,"default_weapon",get_default_weapon,set_default_weapon,true);
        addMember(l,"default_npc",get_default_npc,set_default_npc,true);
        addMember(l,"default_monster",get_default_monster,set_default_monster,true);
        addMember(l,"default_wing",get_default_wing,set_default_wing,true);
        addMember(l,"default_efx",get_default_efx,set_default_efx,true);
        addMember(l,"default_wav",get_default_wav,set_default_wav,true);
        addMember(l,"default_sce",get_default_sce,set_default_sce,true);
        addMember(l,"default_tex",get_default_tex,set_default_tex,true);
        addMember(l,"default_ui_atlas",get_default_ui_atlas,set_default_ui_atlas,true);
        addMember(l,"default_fairy",get_default_fairy,set_default_fairy,true);
        addMember(l,"default_fabao",get_default_fabao,set_default_fabao,true);
        // Must come after every addMember call because it closes the table getTypeTable opened;
        // constructor becomes what runs when Lua calls the type.
        createTypeMetatable(l,constructor, typeof(CDefaultAssetManager));
    }
}
