/*
 * Binds TMPro.TMP_SpriteAsset for Lua under SLua: a constructor, instance methods that rebuild,
 * sort and query the asset's sprite tables, two static searches, and property accessors. Each
 * callback pushes true first, then any results, and returns the count, or returns error(l, e) when
 * an exception is thrown. Instance methods take the asset from slot 1 and their arguments from
 * slot 2 onward; the two static searches instead read the asset as an ordinary first argument. reg
 * wires everything into the type table, leaves five properties without a setter and names
 * TMP_Asset as the parent type.
 */
using System;
using SLua;
using UnityEngine.Scripting;
using TMPro;
/// <summary>
/// Preserve keeps Unity's code stripping from removing this class, whose methods are referenced
/// only as delegates in reg.
/// </summary>
[Preserve]
public class Lua_TMPro_TMP_SpriteAsset : LuaObject
{
    /// <summary>
    /// Lua passes no arguments; the asset is created with a plain new and handed back as the second
    /// value after the success flag.
    /// </summary>
    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            var v = new TMPro.TMP_SpriteAsset();
            pushValue(l, true);
            pushValue(l, v);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int UpdateLookupTables(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            // The rebuild happens inside the asset and nothing but true goes back to Lua, so
            // callers see its effect only through later reads such as spriteCharacterLookupTable
            // or the GetSpriteIndexFrom calls.
            self.UpdateLookupTables();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetSpriteIndexFromHashcode(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            System.Int32 a1;
            // The hash code is read from slot 2 as Int32, and the index the asset returns is
            // pushed as the second value after true.
            checkType(l, 2, out a1);
            var ret = self.GetSpriteIndexFromHashcode(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetSpriteIndexFromUnicode(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            System.UInt32 a1;
            // The code point is read as UInt32, so the Lua number must fit that type;
            // TMP_Sprite.unicode in the sprite binding is Int32 instead.
            checkType(l, 2, out a1);
            var ret = self.GetSpriteIndexFromUnicode(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetSpriteIndexFromName(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            System.String a1;
            checkType(l, 2, out a1);
            // The name string comes from slot 2 and goes straight to the asset's lookup; its index
            // result is pushed after true.
            var ret = self.GetSpriteIndexFromName(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SortGlyphTable(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            // Sorting changes the asset in place, so the Lua caller gets back only the success
            // flag.
            self.SortGlyphTable();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Static wrapper with no self: the asset is argument 1, the code point argument 2 and a
    /// Boolean flag argument 3, all passed straight to TMP_SpriteAsset.SearchForSpriteByUnicode.
    /// </summary>
    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SearchForSpriteByUnicode_s(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset a1;
            checkType<TMPro.TMP_SpriteAsset>(l, 1, out a1);
            System.UInt32 a2;
            checkType(l, 2, out a2);
            System.Boolean a3;
            checkType(l, 3, out a3);
            System.Int32 a4;
            // a4 is an out parameter, so Lua supplies no value for it and passes only three
            // arguments; the value the search writes to it comes back as an extra result.
            var ret = TMPro.TMP_SpriteAsset.SearchForSpriteByUnicode(a1, a2, a3, out a4);
            pushValue(l, true);
            pushValue(l, ret);
            pushValue(l, a4);
            // Returns 3 values in a fixed order, so a Lua call written as local ok, found, idx =
            // ... receives true, the search result and then the out index.
            return 3;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SearchForSpriteByHashCode_s(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset a1;
            checkType<TMPro.TMP_SpriteAsset>(l, 1, out a1);
            System.Int32 a2;
            checkType(l, 2, out a2);
            System.Boolean a3;
            checkType(l, 3, out a3);
            System.Int32 a4;
            // Same layout as the Unicode search except that argument 2 is an Int32 hash code; the
            // out index is again pushed as the third value.
            var ret = TMPro.TMP_SpriteAsset.SearchForSpriteByHashCode(a1, a2, a3, out a4);
            pushValue(l, true);
            pushValue(l, ret);
            pushValue(l, a4);
            return 3;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_spriteSheet(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.spriteSheet);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_spriteSheet(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            UnityEngine.Texture v;
            // The sprite sheet has to convert to a UnityEngine.Texture from slot 2 before it
            // replaces the field.
            checkType(l, 2, out v);
            self.spriteSheet = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_spriteInfoList(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.spriteInfoList);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_spriteInfoList(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            System.Collections.Generic.List<TMPro.TMP_Sprite> v;
            checkType(l, 2, out v);
            // Assignment swaps in the list read from slot 2 as the new field value; the entries of
            // the list it replaces are not carried over.
            self.spriteInfoList = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_fallbackSpriteAssets(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.fallbackSpriteAssets);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_fallbackSpriteAssets(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            System.Collections.Generic.List<TMPro.TMP_SpriteAsset> v;
            checkType(l, 2, out v);
            // As with spriteInfoList, the fallback list read from slot 2 replaces the whole field
            // reference.
            self.fallbackSpriteAssets = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_version(System.IntPtr l)
    {
        try
        {
            // version gets no setter in reg, so Lua can read it but not assign it.
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.version);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_faceInfo(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.faceInfo);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_spriteCharacterTable(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            pushValue(l, true);
            // The table object is pushed as is; the property itself has no setter registered for
            // Lua.
            pushValue(l, self.spriteCharacterTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_spriteCharacterLookupTable(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.spriteCharacterLookupTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_spriteGlyphTable(System.IntPtr l)
    {
        try
        {
            TMPro.TMP_SpriteAsset self = (TMPro.TMP_SpriteAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.spriteGlyphTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Registers the methods by delegate with no Lua name given, then the named properties, and
    /// finally the metatable with constructor and TMP_Asset as the parent type.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TMPro.TMP_SpriteAsset");
        addMember(l, UpdateLookupTables);
        addMember(l, GetSpriteIndexFromHashcode);
        addMember(l, GetSpriteIndexFromUnicode);
        addMember(l, GetSpriteIndexFromName);
        addMember(l, SortGlyphTable);
        // The two _s entries are the static searches, which read the asset from their own
        // arguments instead of calling checkSelf.
        addMember(l, SearchForSpriteByUnicode_s);
        addMember(l, SearchForSpriteByHashCode_s);
        addMember(l, "spriteSheet", get_spriteSheet, set_spriteSheet, true);
        addMember(l, "spriteInfoList", get_spriteInfoList, set_spriteInfoList, true);
        addMember(l, "fallbackSpriteAssets", get_fallbackSpriteAssets, set_fallbackSpriteAssets, true);
        // A null setter leaves this and the four members below it read-only from Lua; only
        // spriteSheet, spriteInfoList and fallbackSpriteAssets accept assignment.
        addMember(l, "version", get_version, null, true);
        addMember(l, "faceInfo", get_faceInfo, null, true);
        addMember(l, "spriteCharacterTable", get_spriteCharacterTable, null, true);
        addMember(l, "spriteCharacterLookupTable", get_spriteCharacterLookupTable, null, true);
        addMember(l, "spriteGlyphTable", get_spriteGlyphTable, null, true);
        createTypeMetatable(l, constructor, typeof(TMPro.TMP_SpriteAsset), typeof(TMPro.TMP_Asset));
    }
}
