/*
 * Lua-facing wrapper for a label built from several TextMesh objects. The first entry in tms is
 * the main text, and the rest receive a shadow copy of it. When the list is unset, Awake collects
 * all child meshes, including inactive ones, and then applies a shared font in play mode.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CLoader;
using SLua;

[CustomLuaClass]
[ExecuteInEditMode]
[RequireComponent(typeof(TextMesh))]
public class CTextMeshSetValue : MonoBehaviour
{
    public string strFontName = "ui_font_head";
    public Vector2 shadowOffset = new Vector2(0, 0);
    public List<TextMesh> tms;
    public bool resetShadow;

    public string text
    {
        get
        {
            return GetText();
        }
        set
        {
            SetText(value);
        }
    }

    private void Awake()
    {
        if (tms == null)
        {
            tms = new List<TextMesh>(GetComponentsInChildren<TextMesh>(true));
        }
        if (Application.isPlaying)
        {
            GetFont();
        }
    }

    public string GetText()
    {
        return tms[0].text;
    }

    public void SetText(string text)
    {
        // Text containing both angle brackets is treated as markup: the main mesh keeps it raw,
        // while the other meshes get the string returned by Util.Ckeditor.
        if (text.Contains("<") && text.Contains(">"))
        {
            tms[0].text = text;

            string shadowText = Util.Ckeditor(text);
            for (int i = 1; i < tms.Count; ++i)
            {
                tms[i].text = shadowText;
            }
        }
        else
        {
            for (int i = 0; i < tms.Count; ++i)
            {
                tms[i].text = text;
            }
        }
    }

    public void SetFontSize(int fontSize, float characterSize)
    {
        for (int i = 0; i < tms.Count; ++i)
        {
            tms[i].fontSize = fontSize;
            tms[i].characterSize = characterSize;
        }
    }

    public void GetFont()
    {
        if (strFontName != "")
        {
            // Uses a pooled font as is; a freshly loaded font also gets the GUIText shader on its
            // material.
            Font _mFont = CPoolManager.GetInstance().GetDontDestroyObj(strFontName) as Font;
            if (_mFont == null)
            {
                _mFont = CLoaderManager.GetInstance().LoadSync<Font>(strFontName, false, true, false);
                _mFont.material.shader = CLoaderManager.GetInstance().LoadShader("asset|GUIText");
            }
            for (int i = 0; i < tms.Count; ++i)
            {
                if (tms[i] != null)
                {
                    tms[i].font = _mFont;
                }
            }
            foreach (var mr in GetComponentsInChildren<MeshRenderer>(true))
            {
                // Every child MeshRenderer, including inactive ones, shares the font's material.
                mr.sharedMaterial = _mFont.material;
            }
        }
    }

    public void SetColorHex(string hex)
    {
        // Recolours only the main mesh, leaving the other meshes' colours unchanged.
        tms[0].color = Util.HexToColor(hex);
    }

    public void SetColor(Color color)
    {
        tms[0].color = color;
    }

    public void SaveFont()
    {
        // Rebuilds the list only when it is null or empty.
        if (UtilArray.IsNullOrEmpty(tms))
        {
            tms = new List<TextMesh>(GetComponentsInChildren<TextMesh>(true));
        }
    }

    public void ClearReference()
    {
        // Rebuilds the list, then strips font and material references from every child mesh and
        // renderer.
        tms = new List<TextMesh>(GetComponentsInChildren<TextMesh>(true));
        for (int i = 0; i < tms.Count; ++i)
        {
            tms[i].font = null;
        }
        foreach (var mr in GetComponentsInChildren<MeshRenderer>(true))
        {
            mr.sharedMaterial = null;
        }
    }

    public float GetWidth()
    {
        // Reads only the main mesh; an empty tms makes the index throw.
        TextMesh textMesh = tms[0];
        if (textMesh == null)
        {
            return 0f;
        }
        return textMesh.GetComponent<Renderer>().bounds.size.x;
    }

    public float GetHeight()
    {
        TextMesh textMesh = tms[0];
        if (textMesh == null)
        {
            return 0f;
        }
        return textMesh.GetComponent<Renderer>().bounds.size.y;
    }
}
