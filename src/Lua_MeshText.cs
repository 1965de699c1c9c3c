/*
 * Binds MeshText's GenerateFilter method and its component, rendering, alignment, mesh-data and
 * text members to Lua as SLua callbacks. reg installs every callback under its Lua name in the
 * MeshText type table, then builds the metatable with MonoBehaviour as the parent type. Each
 * getter pushes a true status followed by the value and returns 2. Each setter reads the new value
 * from stack index 2, assigns it, pushes true and returns 1. Every exception, including failed
 * casts and failed type checks, is handed to error rather than propagating out of the callback.
 */
using System;
using SLua;
using System.Collections.Generic;
using UnityEngine.Scripting;

[PreserveAttribute]
public class Lua_MeshText : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GenerateFilter(IntPtr l)
    {
        try
        {
            // checkSelf obtains the MeshText bound to the Lua object; if it is some other type the
            // cast throws and the catch turns that into a Lua error.
            MeshText self = (MeshText)checkSelf(l);
            // GenerateFilter takes no arguments from Lua, and whatever it produces is not passed
            // back; Lua receives only the true status.
            self.GenerateFilter();
            pushValue(l, true);
            // Returning 1 gives Lua just the status value, whereas getters return 2 so the value
            // follows the status.
            return 1;
        }
        catch (Exception e)
        {
            // error turns the caught exception into this callback's result, so no C# exception
            // escapes from here into the Lua runtime.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_meshFilter(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // The status goes on the stack first and the field value second, matching the count of
            // 2 returned below.
            pushValue(l, true);
            pushValue(l, self.meshFilter);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_meshFilter(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // checkType reads stack index 2 into the out variable as a MeshFilter before the field
            // is overwritten.
            UnityEngine.MeshFilter v; checkType(l, 2, out v);
            self.meshFilter = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_meshRenderer(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.meshRenderer);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_meshRenderer(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // Same pattern as meshFilter: argument 2 is read as a MeshRenderer and stored directly
            // in the field.
            UnityEngine.MeshRenderer v; checkType(l, 2, out v);
            self.meshRenderer = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_material(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.material);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_material(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // The material read from argument 2 is assigned directly; nothing in this callback
            // rebuilds or refreshes the mesh.
            UnityEngine.Material v; checkType(l, 2, out v);
            self.material = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_uiAtlas(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.uiAtlas);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_uiAtlas(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // UIAtlas goes through the same checkType path as the Unity component types; if that
            // call throws, the catch reports it.
            UIAtlas v; checkType(l, 2, out v);
            self.uiAtlas = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_HAlignType(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            // HAlignType is exposed as an integer through pushEnum, so Lua code sees numbers
            // rather than member names.
            pushEnum(l, (int)self.HAlignType);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_HAlignType(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // luaL_checkinteger raises a Lua error when argument 2 is not an integer; the enum
            // cast accepts any integer without checking it against the defined HorizontalAlignType
            // members.
            MeshText.HorizontalAlignType v = (MeshText.HorizontalAlignType)LuaDLL.luaL_checkinteger(l, 2);
            self.HAlignType = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get__verticesList(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            // The list object held in the field is what gets pushed; how it appears in Lua is
            // decided by pushValue.
            pushValue(l, self._verticesList);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set__verticesList(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // The whole _verticesList field is replaced by the list read from argument 2, rather
            // than being edited element by element.
            System.Collections.Generic.List<UnityEngine.Vector3> v; checkType(l, 2, out v);
            self._verticesList = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get__uvList(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self._uvList);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set__uvList(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // Same wholesale replacement as _verticesList, with Vector2 elements for _uvList.
            System.Collections.Generic.List<UnityEngine.Vector2> v; checkType(l, 2, out v);
            self._uvList = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get__colorList(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self._colorList);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set__colorList(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // _colorList is replaced wholesale by a list of Color values read from argument 2.
            System.Collections.Generic.List<UnityEngine.Color> v; checkType(l, 2, out v);
            self._colorList = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get__triList(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self._triList);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set__triList(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // The int list read from argument 2 replaces _triList as a whole; no validation of the
            // indices is done here.
            System.Collections.Generic.List<int> v; checkType(l, 2, out v);
            self._triList = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_color1(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.color1);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_color1(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // Color is a struct, so the value read from index 2 is stored by value into color1.
            UnityEngine.Color v; checkType(l, 2, out v);
            self.color1 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_color2(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.color2);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_color2(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // color2 is set the same way as color1 and independently of it.
            UnityEngine.Color v; checkType(l, 2, out v);
            self.color2 = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_alpha(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.alpha);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_alpha(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // The number from argument 2 is read as a float and stored as is; no clamping to any
            // range happens in this callback.
            System.Single v; checkType(l, 2, out v);
            self.alpha = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_fontSize(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.fontSize);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_fontSize(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // fontSize is read as Int32 with no range check here, so zero or negative values reach
            // the component unchanged.
            System.Int32 v; checkType(l, 2, out v);
            self.fontSize = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int get_text(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.text);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int set_text(IntPtr l)
    {
        try
        {
            MeshText self = (MeshText)checkSelf(l);
            // The string is assigned directly, with no length or content check in this callback.
            System.String v; checkType(l, 2, out v);
            self.text = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [PreserveAttribute]
    public static void reg(IntPtr l)
    {
        // getTypeTable opens the MeshText table that the following addMember calls fill.
        getTypeTable(l, "MeshText");
        // The method is registered without an explicit Lua name, unlike the properties below,
        // which each pass a name, a getter and a setter.
        addMember(l, GenerateFilter);
        addMember(l, "meshFilter", get_meshFilter, set_meshFilter, true);
        addMember(l, "meshRenderer", get_meshRenderer, set_meshRenderer, true);
        addMember(l, "material", get_material, set_material, true);
        addMember(l, "uiAtlas", get_uiAtlas, set_uiAtlas, true);
        addMember(l, "HAlignType", get_HAlignType, set_HAlignType, true);
        // Lua names match the C# field names exactly, leading underscores included, so scripts
        // must write _verticesList, _uvList, _colorList and _triList.
        addMember(l, "_verticesList", get__verticesList, set__verticesList, true);
        addMember(l, "_uvList", get__uvList, set__uvList, true);
        addMember(l, "_colorList", get__colorList, set__colorList, true);
        addMember(l, "_triList", get__triList, set__triList, true);
        addMember(l, "color1", get_color1, set_color1, true);
        addMember(l, "color2", get_color2, set_color2, true);
        addMember(l, "alpha", get_alpha, set_alpha, true);
        addMember(l, "fontSize", get_fontSize, set_fontSize, true);
        addMember(l, "text", get_text, set_text, true);
        // Runs last, after all members are added; no constructor function is passed, and
        // MonoBehaviour is named as the parent type.
        createTypeMetatable(l, null, typeof(MeshText), typeof(UnityEngine.MonoBehaviour));
    }
}
