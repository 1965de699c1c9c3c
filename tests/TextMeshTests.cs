/*
 * Tests CTextMeshProSetValue, the head-text wrapper over TextMeshPro: which font it takes and how
 * text, size, colour and gradients reach the TextMeshPro. HeadText starts the game, then either
 * pools the head font with a synchronous load or switches to the editor platform, where the font
 * is loaded rather than taken from the pool.
 */
using System.Reflection;
using CLoader;
using TMPro;
using UnityEngine;
using Xunit;

public class TextMeshTests
{
	// A head text on the running program, its font already pooled (loaded with isCache, as the game's loads keep it).
	static CTextMeshProSetValue HeadText(bool editor = false)
	{
		TestRoot.StartGame();
		if (editor)
			Host.platform = RuntimePlatform.LinuxEditor;
		else
			CLoaderManager.GetInstance().LoadSync<TMP_FontAsset>("ui_font_head", false, true, false);
		return new GameObject("head").AddComponent<CTextMeshProSetValue>();
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void HeadTextTakesThePooledOrLoadedFontWithItsSourceAndSetsTextSizeAndColour(bool editor)
	{
		CTextMeshProSetValue v = HeadText(editor);
		TMP_FontAsset font = v.textMeshPro.font;
		Assert.Equal("ui_font_head", font.name);
		if (!editor)
			Assert.Same(CPoolManager.GetInstance().GetDontDestroyObj("ui_font_head"), font);
		Assert.Equal("ui_font_cuJin", font.sourceFontFile.name);

		v.text = "<b>HP</b> 100";
		v.SetFontSize(10);
		v.SetColorHex("ff000080");
		v.transform.localScale = new Vector3(2, 2, 2);
		TestRoot.Frames(1);
		Assert.Equal("<b>HP</b> 100", v.text);
		// "ff000080" reads as RGBA: full red, and an alpha of 0x80, 128/255.
		Assert.Equal(new Color(1, 0, 0, 128 / 255f), v.textMeshPro.color);
		// Width and height are measured one frame later, with the scale of 2 in effect.
		Assert.Equal(60f, v.GetWidth(), 3);
		Assert.Equal(20f, v.GetHeight(), 3);
	}

	[Theory]
	[InlineData(ColorMode.HorizontalGradient)]
	[InlineData(ColorMode.VerticalGradient)]
	[InlineData(ColorMode.FourCornersGradient)]
	public void GradientsSetTheirCornersAndModeOverRichTextColourTags(ColorMode mode)
	{
		CTextMeshProSetValue v = HeadText();
		Color a = Color.red, b = Color.blue, c = Color.green, d = Color.black;
		if (mode == ColorMode.HorizontalGradient) v.SetColorGradientHor(a, b);
		else if (mode == ColorMode.VerticalGradient) v.SetColorGradientVer(a, b);
		else v.SetColorGradientFour(a, b, c, d);
		VertexGradient g = v.textMeshPro.colorGradient;
		// Horizontal puts a on both left corners and b on both right ones; vertical puts a on top
		// and b below; four corners take all four in order.
		Color[] want = mode == ColorMode.HorizontalGradient ? new[] { a, b, a, b } : mode == ColorMode.VerticalGradient ? new[] { a, a, b, b } : new[] { a, b, c, d };
		Assert.Equal(want, new[] { g.topLeft, g.topRight, g.bottomLeft, g.bottomRight });
		Assert.True(v.textMeshPro.enableVertexGradient && v.textMeshPro.overrideColorTags);
		// m_colorMode is private, so it is read by reflection.
		Assert.Equal(mode, typeof(TextMeshPro).GetField("m_colorMode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(v.textMeshPro));
	}
}
