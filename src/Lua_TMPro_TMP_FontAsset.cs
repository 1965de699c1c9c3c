/*
 * Exposes the TextMeshPro font asset type to Lua scripts through SLua. Every static function here
 * is a native callback that Lua calls with a stack handle: it reads its arguments from that stack,
 * calls the matching TMP_FontAsset member and pushes the results back. On success each callback
 * pushes true, then any results, and returns how many values it pushed. Where an argument count or
 * type matches no overload, it pushes false plus a message, and any thrown exception goes to
 * error. Instance callbacks find their object at stack slot 1 through checkSelf and read arguments
 * from slot 2 on, while functions ending in _s take no object and start at slot 1. reg must run on
 * a Lua state before any of this is reachable, because it builds the type table, binds the
 * callbacks and property pairs by name, and installs the constructor and base type.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Scripting;
using SLua;
using UnityEngine.TextCore.LowLevel;
/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class.
/// </summary>
[Preserve]
public class Lua_TMPro_TMP_FontAsset : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback lets this static method be handed to native Lua as a LuaCSFunction
    /// pointer under ahead-of-time compilation, which every callback in the class needs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int constructor(IntPtr l)
    {
        try
        {
            // Builds the asset with its parameterless constructor and no other setup, then returns
            // two values to Lua: the success flag and the new object.
            TMPro.TMP_FontAsset o = new TMPro.TMP_FontAsset();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            // Exceptions never cross back into native Lua directly; every callback hands them to
            // error and returns whatever count it produces.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int ReadFontAssetDefinition(IntPtr l)
    {
        try
        {
            // checkSelf takes the target asset from stack slot 1, which is where a Lua method call
            // such as asset:ReadFontAssetDefinition() places the object.
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            self.ReadFontAssetDefinition();
            pushValue(l, true);
            // Returns 1 because only the success flag was pushed; the wrapped method has no
            // result.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int HasCharacter(IntPtr l)
    {
        try
        {
            // The count includes the object in slot 1, so it is one more than the number of
            // arguments the Lua caller wrote.
            int argc = LuaDLL.lua_gettop(l);
            // Overloads are chosen by stack size alone, not by argument type. A size of 2 (object
            // plus one value) selects the Int32 form, so that value must convert to an integer or
            // checkType fails and the exception path runs.
            if (argc == 2)
            {
                TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
                System.Int32 a1;
                checkType(l, 2, out a1);
                System.Boolean ret = self.HasCharacter(a1);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            else if (argc == 4)
            {
                // A size of 4 selects the form taking a character and two booleans, read from
                // slots 2, 3 and 4 in that order. For example, asset:HasCharacter(c, true, false)
                // gives 4.
                TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
                System.Char a1;
                checkType(l, 2, out a1);
                System.Boolean a2;
                checkType(l, 3, out a2);
                System.Boolean a3;
                checkType(l, 4, out a3);
                System.Boolean ret = self.HasCharacter(a1, a2, a3);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            // Reached for any other stack size, for example 3. Lua receives false and a message
            // instead of a result, and no exception is raised.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function HasCharacter to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int HasCharacters(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // As in HasCharacter, the branch is picked purely by stack size: 2, 3 or 5 slots
            // including the object.
            if (argc == 2)
            {
                TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
                System.String a1;
                checkType(l, 2, out a1);
                System.Boolean ret = self.HasCharacters(a1);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            else if (argc == 3)
            {
                // With 3 slots, slot 3 is never read; it only holds the place of the out list. The
                // caller gets three values back: the flag, the boolean result and the list of
                // characters filled in by the call.
                TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
                System.String a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<System.Char> a2;
                var ret = self.HasCharacters(a1, out a2);
                pushValue(l, true);
                pushValue(l, ret);
                pushValue(l, a2);
                return 3;
            }
            else if (argc == 5)
            {
                // With 5 slots, slot 3 again only holds the place of the out array and is skipped,
                // while the two booleans come from slots 4 and 5. For example,
                // asset:HasCharacters(s, nil, true, false) has 5 slots and returns the flag, the
                // result and the array.
                TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
                System.String a1;
                checkType(l, 2, out a1);
                System.UInt32[] a2;
                System.Boolean a4;
                checkType(l, 4, out a4);
                System.Boolean a5;
                checkType(l, 5, out a5);
                var ret = self.HasCharacters(a1, out a2, a4, a5);
                pushValue(l, true);
                pushValue(l, ret);
                pushValue(l, a2);
                return 3;
            }
            // Any other count, such as 4, ends here with false and a message.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function HasCharacters to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int TryAddCharacters(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Unlike the count-based dispatch above, this one checks the types in the slots
            // starting at slot 2. The branches are tried top to bottom and the first match wins,
            // so the array form is checked before the string form, and the two-argument forms
            // before the ones with an out marker.
            if (matchType(l, argc, 2, typeof(System.UInt32[]), typeof(System.Boolean)))
            {
                TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
                System.UInt32[] a1;
                // checkArray converts the Lua value in slot 2 into a UInt32 array before the call.
                checkArray(l, 2, out a1);
                System.Boolean a2;
                checkType(l, 3, out a2);
                System.Boolean ret = self.TryAddCharacters(a1, a2);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            else if (matchType(l, argc, 2, typeof(System.String), typeof(System.Boolean)))
            {
                // Same call shape as the branch above, but slot 2 holds a string of characters to
                // add instead of an array of code points.
                TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
                System.String a1;
                checkType(l, 2, out a1);
                System.Boolean a2;
                checkType(l, 3, out a2);
                System.Boolean ret = self.TryAddCharacters(a1, a2);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            else if (matchType(l, argc, 2, typeof(System.UInt32[]), typeof(SLua.LuaOut),typeof(System.Boolean)))
            {
                // A LuaOut value in slot 3 marks where the out array goes; it is not read, and the
                // boolean is taken from slot 4. The out array is pushed after the result, so this
                // branch returns 3 values.
                TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
                System.UInt32[] a1;
                checkArray(l, 2, out a1);
                System.UInt32[] a2;
                System.Boolean a4;
                checkType(l, 4, out a4);
                var ret = self.TryAddCharacters(a1, out a2, a4);
                pushValue(l, true);
                pushValue(l, ret);
                pushValue(l, a2);
                return 3;
            }
            else if (matchType(l, argc, 2, typeof(System.String), typeof(SLua.LuaOut),typeof(System.Boolean)))
            {
                // String version of the out form: slot 3 is a LuaOut placeholder, slot 4 the
                // boolean, and the out string is returned as the third value.
                TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
                System.String a1;
                checkType(l, 2, out a1);
                System.String a2;
                System.Boolean a4;
                checkType(l, 4, out a4);
                var ret = self.TryAddCharacters(a1, out a2, a4);
                pushValue(l, true);
                pushValue(l, ret);
                pushValue(l, a2);
                return 3;
            }
            // Reached when the slot types fit none of the four patterns, for example a number in
            // slot 2.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function TryAddCharacters to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int ClearFontAssetData(IntPtr l)
    {
        try
        {
            // The single boolean argument sits in slot 2 after the object. Only the success flag
            // is returned because the wrapped call returns nothing.
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            System.Boolean a1;
            checkType(l, 2, out a1);
            self.ClearFontAssetData(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int CreateFontAsset_s(IntPtr l)
    {
        try
        {
            // This static function has no object slot, so the count equals the number of
            // arguments: 1 for the font-only form, 8 for the full form.
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                UnityEngine.Font a1;
                checkType<UnityEngine.Font>(l, 1, out a1);
                var ret = TMPro.TMP_FontAsset.CreateFontAsset(a1);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            else if (argc == 8)
            {
                // Slots 1 through 8 map in order onto the eight-parameter factory; every one of
                // them is required, and any other count falls through to the no-match message.
                UnityEngine.Font a1;
                checkType<UnityEngine.Font>(l, 1, out a1);
                System.Int32 a2;
                checkType(l, 2, out a2);
                System.Int32 a3;
                checkType(l, 3, out a3);
                // Enums arrive from Lua as integers. luaL_checkinteger raises a Lua error for a
                // non-integer, and the cast accepts any integer, including values no
                // GlyphRenderMode member names.
                GlyphRenderMode a4 = (GlyphRenderMode)LuaDLL.luaL_checkinteger(l, 4);
                System.Int32 a5;
                checkType(l, 5, out a5);
                System.Int32 a6;
                checkType(l, 6, out a6);
                // Same integer-to-enum conversion as slot 4, here for the atlas population mode in
                // slot 7.
                TMPro.AtlasPopulationMode a7 = (TMPro.AtlasPopulationMode)LuaDLL.luaL_checkinteger(l, 7);
                System.Boolean a8;
                checkType(l, 8, out a8);
                var ret = TMPro.TMP_FontAsset.CreateFontAsset(a1, a2, a3, a4, a5, a6, a7, a8);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            // Any count other than 1 or 8, such as 2, produces false plus a message.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function CreateFontAsset to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetCharacters_s(IntPtr l)
    {
        try
        {
            // Static entry point, so the asset is an ordinary argument read from slot 1 with
            // checkType rather than through checkSelf.
            TMPro.TMP_FontAsset a1;
            checkType<TMPro.TMP_FontAsset>(l, 1, out a1);
            var ret = TMPro.TMP_FontAsset.GetCharacters(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetCharactersArray_s(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset a1;
            checkType<TMPro.TMP_FontAsset>(l, 1, out a1);
            // Same input as GetCharacters_s; only the wrapped call differs, so the value pushed is
            // whatever GetCharactersArray returns.
            var ret = TMPro.TMP_FontAsset.GetCharactersArray(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_atlas(IntPtr l)
    {
        try
        {
            // Every property getter in this class follows this shape: fetch the object from slot
            // 1, push true, push the value, and return 2.
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.atlas);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_atlas(IntPtr l)
    {
        try
        {
            // Every property setter in this class takes the new value from slot 2, assigns it, and
            // returns 1 for the success flag alone.
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            UnityEngine.Texture2D v;
            checkType<UnityEngine.Texture2D>(l, 2, out v);
            self.atlas = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_normalStyle(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.normalStyle);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_normalStyle(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            System.Single v;
            // The Lua number is read as a Single before it is assigned to the style value.
            checkType(l, 2, out v);
            self.normalStyle = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_normalSpacingOffset(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.normalSpacingOffset);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_normalSpacingOffset(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            // Same float conversion as the other style setters; a value that cannot be read as a
            // Single throws and goes to error.
            self.normalSpacingOffset = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_boldStyle(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.boldStyle);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_boldStyle(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            // Assigning here changes the bold style value on the shared asset object, so every
            // user of that asset sees the new value.
            self.boldStyle = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_boldSpacing(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.boldSpacing);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_boldSpacing(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            // Single read from slot 2, assigned without any range check in this callback.
            self.boldSpacing = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_italicStyle(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.italicStyle);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_italicStyle(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            // italicStyle is stored as a Byte, so the Lua value must be readable as a byte for
            // checkType to succeed.
            System.Byte v;
            checkType(l, 2, out v);
            self.italicStyle = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_tabSize(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.tabSize);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_tabSize(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            // tabSize is also a Byte, read with the same checkType conversion as italicStyle.
            System.Byte v;
            checkType(l, 2, out v);
            self.tabSize = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_version(IntPtr l)
    {
        try
        {
            // reg binds this getter with a null setter, so Lua can read version but has no way to
            // assign it through this class.
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.version);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_sourceFontFile(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            // Read-only from Lua as well: reg gives sourceFontFile no setter.
            pushValue(l, self.sourceFontFile);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_atlasPopulationMode(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            // pushEnum sends the mode to Lua as its integer value, matching the integer form that
            // set_atlasPopulationMode reads back.
            pushEnum(l, (int)self.atlasPopulationMode);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_atlasPopulationMode(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            // Reads back the same integer form that get_atlasPopulationMode produces, with the
            // same unchecked cast as in CreateFontAsset_s.
            TMPro.AtlasPopulationMode v = (TMPro.AtlasPopulationMode)LuaDLL.luaL_checkinteger(l, 2);
            self.atlasPopulationMode = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_faceInfo(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.faceInfo);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_faceInfo(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            UnityEngine.TextCore.FaceInfo v;
            // FaceInfo is read with checkValueType because it is a struct; the asset receives that
            // value, not a link to the Lua-side object.
            checkValueType(l, 2, out v);
            self.faceInfo = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_glyphTable(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            // The glyph table is pushed as-is and has no setter, so Lua cannot replace the table
            // through this property.
            pushValue(l, self.glyphTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_glyphLookupTable(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            // The lookup table getter mirrors glyphTable: read-only here, pushed as returned by
            // the asset.
            pushValue(l, self.glyphLookupTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_characterTable(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            // Read-only like the glyph tables; reg binds no setter for characterTable.
            pushValue(l, self.characterTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_characterLookupTable(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.characterLookupTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_atlasTexture(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            // atlasTexture is read-only here, while atlasTextures below also has a setter.
            pushValue(l, self.atlasTexture);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_atlasTextures(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.atlasTextures);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_atlasTextures(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            UnityEngine.Texture2D[] v;
            // checkArray turns the Lua value in slot 2 into a Texture2D array, which then replaces
            // the asset's whole atlasTextures array.
            checkArray(l, 2, out v);
            self.atlasTextures = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_atlasTextureCount(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            // The count is exposed read-only; Lua changes the textures only by assigning
            // atlasTextures.
            pushValue(l, self.atlasTextureCount);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_isMultiAtlasTexturesEnabled(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isMultiAtlasTexturesEnabled);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_isMultiAtlasTexturesEnabled(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            System.Boolean v;
            checkType(l, 2, out v);
            // The boolean from slot 2 is assigned directly to the multi-atlas flag.
            self.isMultiAtlasTexturesEnabled = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_atlasWidth(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            // atlasWidth, atlasHeight and atlasPadding are all bound without setters, so Lua can
            // read the atlas layout but not change it through this class.
            pushValue(l, self.atlasWidth);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_atlasHeight(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.atlasHeight);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_atlasPadding(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.atlasPadding);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_atlasRenderMode(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            // Pushed as an integer through pushEnum, like atlasPopulationMode, but read-only
            // because reg gives it no setter.
            pushEnum(l, (int)self.atlasRenderMode);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_fontFeatureTable(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            // The feature table is read-only from Lua here.
            pushValue(l, self.fontFeatureTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_fallbackFontAssetTable(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.fallbackFontAssetTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_fallbackFontAssetTable(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            System.Collections.Generic.List<TMPro.TMP_FontAsset> v;
            // The generic checkType converts slot 2 into a List of font assets, which replaces the
            // asset's fallback list.
            checkType<System.Collections.Generic.List<TMPro.TMP_FontAsset>>(l, 2, out v);
            self.fallbackFontAssetTable = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_creationSettings(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.creationSettings);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_creationSettings(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            TMPro.FontAssetCreationSettings v;
            // Read with checkValueType like faceInfo, because FontAssetCreationSettings is
            // assigned as a struct value.
            checkValueType(l, 2, out v);
            self.creationSettings = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_fontWeightTable(IntPtr l)
    {
        try
        {
            TMPro.TMP_FontAsset self = (TMPro.TMP_FontAsset)checkSelf(l);
            pushValue(l, true);
            // The last getter bound in reg; fontWeightTable gets no setter.
            pushValue(l, self.fontWeightTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l)
    {
        // Opens the Lua-side table for the type under its full managed name. The addMember calls
        // that follow fill this table, and createTypeMetatable closes the sequence, so that order
        // must hold.
        getTypeTable(l, "TMPro.TMP_FontAsset");
        // Methods are added by delegate alone, with no explicit Lua name string; the _s functions
        // among them read their arguments from slot 1 because they work without an object.
        addMember(l, ReadFontAssetDefinition);
        addMember(l, HasCharacter);
        addMember(l, HasCharacters);
        addMember(l, TryAddCharacters);
        addMember(l, ClearFontAssetData);
        addMember(l, CreateFontAsset_s);
        addMember(l, GetCharacters_s);
        addMember(l, GetCharactersArray_s);
        // Each property line pairs a Lua-visible name with its getter and setter callbacks, and
        // every property line passes true as the last argument.
        addMember(l, "atlas", get_atlas, set_atlas, true);
        addMember(l, "normalStyle", get_normalStyle, set_normalStyle, true);
        addMember(l, "normalSpacingOffset", get_normalSpacingOffset, set_normalSpacingOffset, true);
        addMember(l, "boldStyle", get_boldStyle, set_boldStyle, true);
        addMember(l, "boldSpacing", get_boldSpacing, set_boldSpacing, true);
        addMember(l, "italicStyle", get_italicStyle, set_italicStyle, true);
        addMember(l, "tabSize", get_tabSize, set_tabSize, true);
        // A null setter leaves the property read-only from Lua; this applies to version,
        // sourceFontFile, the glyph and character tables, atlasTexture, atlasTextureCount, the
        // atlas size, padding and render mode, fontFeatureTable and fontWeightTable.
        addMember(l, "version", get_version, null, true);
        addMember(l, "sourceFontFile", get_sourceFontFile, null, true);
        addMember(l, "atlasPopulationMode", get_atlasPopulationMode, set_atlasPopulationMode, true);
        addMember(l, "faceInfo", get_faceInfo, set_faceInfo, true);
        addMember(l, "glyphTable", get_glyphTable, null, true);
        addMember(l, "glyphLookupTable", get_glyphLookupTable, null, true);
        addMember(l, "characterTable", get_characterTable, null, true);
        addMember(l, "characterLookupTable", get_characterLookupTable, null, true);
        addMember(l, "atlasTexture", get_atlasTexture, null, true);
        addMember(l, "atlasTextures", get_atlasTextures, set_atlasTextures, true);
        addMember(l, "atlasTextureCount", get_atlasTextureCount, null, true);
        addMember(l, "isMultiAtlasTexturesEnabled", get_isMultiAtlasTexturesEnabled, set_isMultiAtlasTexturesEnabled, true);
        addMember(l, "atlasWidth", get_atlasWidth, null, true);
        addMember(l, "atlasHeight", get_atlasHeight, null, true);
        addMember(l, "atlasPadding", get_atlasPadding, null, true);
        addMember(l, "atlasRenderMode", get_atlasRenderMode, null, true);
        addMember(l, "fontFeatureTable", get_fontFeatureTable, null, true);
        addMember(l, "fallbackFontAssetTable", get_fallbackFontAssetTable, set_fallbackFontAssetTable, true);
        addMember(l, "creationSettings", get_creationSettings, set_creationSettings, true);
        addMember(l, "fontWeightTable", get_fontWeightTable, null, true);
        // Registers constructor as the function Lua calls to create an instance and names
        // TMP_Asset as the base type; this call comes after all members have been added to the
        // table.
        createTypeMetatable(l, constructor, typeof(TMPro.TMP_FontAsset), typeof(TMPro.TMP_Asset));
    }
}
