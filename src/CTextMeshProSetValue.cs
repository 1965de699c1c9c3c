/*
 * Lua-facing wrapper around a TextMeshPro component. In play mode, Awake assigns a shared font,
 * and the setters change text, size, colour, outline and vertex gradients. Each setter looks the
 * component up again if the reference is missing, since the script also runs in edit mode. The
 * gradient setters also write the private colour-mode field by reflection after setting the
 * colours.
 */
using UnityEngine;
using UnityEngine.UI;
using CLoader;
using SLua;
using TMPro;
using System.Reflection;

[CustomLuaClass]
[ExecuteInEditMode]
[RequireComponent(typeof(TextMeshPro))]
public class CTextMeshProSetValue : MonoBehaviour
{
    public string strFontName = "ui_font_head";
    public string strFontSourceName = "ui_font_cuJin";
    public TextMeshPro textMeshPro;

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
        if (textMeshPro == null)
        {
            textMeshPro = GetComponent<TextMeshPro>();
        }
        if (Application.isPlaying)
        {
            GetFont();
        }
    }

    public void GetFont()
    {
        if (!string.IsNullOrEmpty(strFontName))
        {
            // Reuses a font kept in the pool of persistent objects; only when it is absent is the
            // font loaded synchronously.
            TMP_FontAsset inFont = CPoolManager.GetInstance().GetDontDestroyObj(strFontName) as TMP_FontAsset;
            if (inFont == null)
            {
                if (Application.isEditor)
                {
                    // In the editor the asset is loaded by its own type; in builds it is loaded as
                    // a ScriptableObject and cast with as, which yields null if the cast fails.
                    inFont = CLoaderManager.GetInstance().LoadSync<TMP_FontAsset>(strFontName, false, true, false);
                }
                else
                {
                    inFont = CLoaderManager.GetInstance().LoadSync<ScriptableObject>(strFontName, false, true, false) as TMP_FontAsset;
                }
            }

            // A font asset without a source font gets one loaded from strFontSourceName, written
            // into the non-public m_SourceFontFile field through reflection.
            if (inFont.sourceFontFile == null)
            {
                Font sourceFont = CLoaderManager.GetInstance().LoadSync<Font>(strFontSourceName, false, true, false);
                inFont.GetType().GetField("m_SourceFontFile", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField | BindingFlags.ExactBinding).SetValue(inFont, sourceFont);
            }

            textMeshPro.font = inFont;
        }
    }

    public string GetText()
    {
        if (textMeshPro == null)
        {
            textMeshPro = GetComponent<TextMeshPro>();
        }
        if (textMeshPro == null)
        {
            // Returns null when no TextMeshPro is attached, whereas the size getters return 0 in
            // that case.
            return null;
        }
        return textMeshPro.text;
    }

    public float GetWidth()
    {
        if (textMeshPro == null)
        {
            return 0f;
        }
        // Renderer bounds are a world-space box, so the size includes the object's scale and
        // rotation.
        return textMeshPro.GetComponent<Renderer>().bounds.size.x;
    }

    public float GetHeight()
    {
        if (textMeshPro == null)
        {
            return 0f;
        }
        return textMeshPro.GetComponent<Renderer>().bounds.size.y;
    }

    public void SetText(string text)
    {
        if (textMeshPro == null)
        {
            textMeshPro = GetComponent<TextMeshPro>();
        }
        textMeshPro.text = text;
    }

    public void SetFontSize(float fontSize)
    {
        if (textMeshPro == null)
        {
            textMeshPro = GetComponent<TextMeshPro>();
        }
        textMeshPro.fontSize = fontSize;
    }

    public void SetColorHex(string hex)
    {
        if (textMeshPro == null)
        {
            textMeshPro = GetComponent<TextMeshPro>();
        }
        textMeshPro.color = Util.HexToColor(hex);
    }

    public void SetColor(Color color)
    {
        if (textMeshPro == null)
        {
            textMeshPro = GetComponent<TextMeshPro>();
        }
        textMeshPro.color = color;
    }

    public void SetOutlineWidth(float width)
    {
        if (textMeshPro == null)
        {
            textMeshPro = GetComponent<TextMeshPro>();
        }
        textMeshPro.outlineWidth = width;
    }

    public void SetOutlineColor(Color color)
    {
        if (textMeshPro == null)
        {
            textMeshPro = GetComponent<TextMeshPro>();
        }
        textMeshPro.outlineColor = color;
    }

    public void SetColorGradientHor(Color left, Color right)
    {
        if (textMeshPro == null)
        {
            textMeshPro = GetComponent<TextMeshPro>();
        }
        if (textMeshPro.richText)
        {
            // With rich text on, colour tags would replace the gradient, so they are overridden.
            textMeshPro.overrideColorTags = true;
        }
        textMeshPro.enableVertexGradient = true;
        // VertexGradient takes corners as top-left, top-right, bottom-left, bottom-right, so
        // repeating left and right gives a horizontal blend.
        textMeshPro.colorGradient = new VertexGradient(left, right, left, right);
        // Sets the colour mode on the private m_colorMode field by reflection; the three gradient
        // setters differ only in this mode and in corner order.
        textMeshPro.GetType().GetField("m_colorMode", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField | BindingFlags.ExactBinding).SetValue(textMeshPro, ColorMode.HorizontalGradient);
    }

    public void SetColorGradientVer(Color top, Color bottom)
    {
        if (textMeshPro == null)
        {
            textMeshPro = GetComponent<TextMeshPro>();
        }
        if (textMeshPro.richText)
        {
            textMeshPro.overrideColorTags = true;
        }
        textMeshPro.enableVertexGradient = true;
        // Putting the top colour on both upper corners and the bottom colour on both lower ones
        // gives a vertical blend.
        textMeshPro.colorGradient = new VertexGradient(top, top, bottom, bottom);
        textMeshPro.GetType().GetField("m_colorMode", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField | BindingFlags.ExactBinding).SetValue(textMeshPro, ColorMode.VerticalGradient);
    }

    public void SetColorGradientFour(Color topLeft, Color topRight, Color bottomLeft, Color bottomRight)
    {
        if (textMeshPro == null)
        {
            textMeshPro = GetComponent<TextMeshPro>();
        }
        if (textMeshPro.richText)
        {
            textMeshPro.overrideColorTags = true;
        }
        textMeshPro.enableVertexGradient = true;
        textMeshPro.colorGradient = new VertexGradient(topLeft, topRight, bottomLeft, bottomRight);
        textMeshPro.GetType().GetField("m_colorMode", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField | BindingFlags.ExactBinding).SetValue(textMeshPro, ColorMode.FourCornersGradient);
    }
}
