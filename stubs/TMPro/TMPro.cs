// Stand-in for TextMesh Pro (TMPro): text components hold their text, font, colours, sizes and settings; preferred
// sizes come from the parsed text's characters and lines and the font size; the 3D text's mesh spans them once built.
// Font and sprite assets hold their data; characters are looked up in (and, when dynamic, added to) the font's table.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.TextCore;
using UnityEngine.TextCore.LowLevel;
using UnityEngine.UI;

namespace TMPro
{
	public enum AtlasPopulationMode { Static, Dynamic }
	public enum ColorMode { Single, HorizontalGradient, VerticalGradient, FourCornersGradient }
	[System.Flags] public enum FontStyles { Normal = 0, Bold = 1, Italic = 2, Underline = 4 }
	public enum FontWeight { Regular = 400, Bold = 700 }
	public enum HorizontalAlignmentOptions { Left = 1, Center = 2, Right = 4 }
	public enum VerticalAlignmentOptions { Top = 256, Middle = 512, Bottom = 1024 }
	public enum TextAlignmentOptions { TopLeft = 257, Center = 514 }
	public enum MaskingTypes { MaskOff, MaskHard, MaskSoft }
	public enum TextOverflowModes { Overflow, Ellipsis, Truncate }
	public enum TextRenderFlags { DontRender = 0, Render = 255 }
	public enum TextureMappingOptions { Character, Line, Paragraph, MatchAspect }
	[System.Flags] public enum TMP_VertexDataUpdateFlags { None = 0, Vertices = 1, Colors32 = 16, All = 255 }
	public enum VertexSortingOrder { Normal, Reverse }

	public struct FontAssetCreationSettings { }
	public struct TMP_FontWeightPair { }
	public interface ITextPreprocessor { }
	public class TMP_FontFeatureTable { }
	public class TMP_Style { }
	public class TMP_StyleSheet : ScriptableObject { }
	public class TMP_ColorGradient : ScriptableObject { }
	public class TMP_TextInfo { }
	public class TMP_TextElement { }
	public class TMP_Character : TMP_TextElement { }
	public class TMP_SpriteCharacter : TMP_TextElement { }
	public class TMP_SpriteGlyph : Glyph { }
	public class TMP_TextElement_Legacy { }

	public struct VertexGradient
	{
		public Color topLeft, topRight, bottomLeft, bottomRight;
		public VertexGradient(Color topLeft, Color topRight, Color bottomLeft, Color bottomRight)
		{
			this.topLeft = topLeft; this.topRight = topRight; this.bottomLeft = bottomLeft; this.bottomRight = bottomRight;
		}
	}

	public class TMP_Asset : ScriptableObject
	{
		public string version { get; set; }
		public FaceInfo faceInfo { get; set; }
	}

	public class TMP_FontAsset : TMP_Asset
	{
		Font m_SourceFontFile;
		public Font sourceFontFile => m_SourceFontFile;
		public Texture2D atlas { get; set; }
		public Texture2D atlasTexture => atlasTextures.FirstOrDefault();
		public Texture2D[] atlasTextures { get; set; } = new Texture2D[0];
		public int atlasTextureCount => atlasTextures.Length;
		public bool isMultiAtlasTexturesEnabled { get; set; }
		public int atlasWidth { get; set; }
		public int atlasHeight { get; set; }
		public int atlasPadding { get; set; }
		public GlyphRenderMode atlasRenderMode { get; set; }
		public AtlasPopulationMode atlasPopulationMode { get; set; }
		public FontAssetCreationSettings creationSettings { get; set; }
		public float normalStyle { get; set; }
		public float normalSpacingOffset { get; set; }
		public float boldStyle { get; set; }
		public float boldSpacing { get; set; }
		public byte italicStyle { get; set; }
		public byte tabSize { get; set; }
		public List<TMP_FontAsset> fallbackFontAssetTable { get; set; } = new List<TMP_FontAsset>();
		public TMP_FontWeightPair[] fontWeightTable { get; } = new TMP_FontWeightPair[10];
		public TMP_FontFeatureTable fontFeatureTable { get; } = new TMP_FontFeatureTable();
		public List<Glyph> glyphTable { get; } = new List<Glyph>();
		public Dictionary<uint, Glyph> glyphLookupTable { get; } = new Dictionary<uint, Glyph>();
		public Dictionary<uint, TMP_Character> characterLookupTable { get; } = new Dictionary<uint, TMP_Character>();
		/// <summary>
		/// A fresh copy of characterLookupTable is built on every read, so adding to it changes
		/// nothing; in TMP it is the asset's stored table.
		/// </summary>
		public List<TMP_Character> characterTable => characterLookupTable.Values.ToList();

		/// <summary>
		/// TMP's one-argument overload uses GlyphRenderMode.SDFAA; this one passes
		/// default(GlyphRenderMode).
		/// </summary>
		public static TMP_FontAsset CreateFontAsset(Font font) => CreateFontAsset(font, 90, 9, default(GlyphRenderMode), 1024, 1024, AtlasPopulationMode.Dynamic, true);
		public static TMP_FontAsset CreateFontAsset(Font font, int samplingPointSize, int atlasPadding, GlyphRenderMode renderMode, int atlasWidth, int atlasHeight, AtlasPopulationMode atlasPopulationMode, bool enableMultiAtlasSupport)
		{
			// No font face is loaded, so faceInfo stays unset; TMP fills it from the font and
			// returns null when the font cannot be loaded.
			return new TMP_FontAsset { name = font.name, m_SourceFontFile = font, atlasPadding = atlasPadding, atlasRenderMode = renderMode, atlasWidth = atlasWidth, atlasHeight = atlasHeight,
				atlasPopulationMode = atlasPopulationMode, isMultiAtlasTexturesEnabled = enableMultiAtlasSupport, atlasTextures = new[] { new Texture2D(atlasWidth, atlasHeight) } };
		}
		public static string GetCharacters(TMP_FontAsset fontAsset) => new string(fontAsset.characterLookupTable.Keys.Select(u => (char)u).ToArray());
		public static int[] GetCharactersArray(TMP_FontAsset fontAsset) => fontAsset.characterLookupTable.Keys.Select(u => (int)u).ToArray();

		/// <summary>
		/// Does nothing; TMP rebuilds its lookup tables here, but in this stub characterLookupTable
		/// is itself the store.
		/// </summary>
		public void ReadFontAssetDefinition() { }
		public void ClearFontAssetData(bool setAtlasSizeToZero = false)
		{
			characterLookupTable.Clear(); glyphTable.Clear(); glyphLookupTable.Clear();
			if (setAtlasSizeToZero) atlasWidth = atlasHeight = 0;
		}
		public bool HasCharacter(int character) => characterLookupTable.ContainsKey((uint)character);
		public bool HasCharacter(char character, bool searchFallbacks = false, bool tryAddCharacter = false)
		{
			return HasCharacter(character) || tryAddCharacter && TryAddCharacters(character.ToString(), false)
				|| searchFallbacks && fallbackFontAssetTable.Any(f => f != null && f.HasCharacter(character, true, tryAddCharacter));
		}
		public bool HasCharacters(string text) => text.All(c => HasCharacter(c));
		public bool HasCharacters(string text, out List<char> missingCharacters)
		{
			missingCharacters = text.Where(c => !HasCharacter(c)).Distinct().ToList();
			return missingCharacters.Count == 0;
		}
		public bool HasCharacters(string text, out uint[] missingCharacters, bool searchFallbacks = false, bool tryAddCharacter = false)
		{
			missingCharacters = text.Where(c => !HasCharacter(c, searchFallbacks, tryAddCharacter)).Distinct().Select(c => (uint)c).ToArray();
			return missingCharacters.Length == 0;
		}
		// Only a dynamic font asset with its source font adds characters; a static one adds none.
		public bool TryAddCharacters(uint[] unicodes, bool includeFontFeatures = false) => TryAddCharacters(unicodes, out uint[] _, includeFontFeatures);
		public bool TryAddCharacters(string characters, bool includeFontFeatures = false) => TryAddCharacters(characters, out string _, includeFontFeatures);
		public bool TryAddCharacters(string characters, out string missingCharacters, bool includeFontFeatures = false)
		{
			bool ok = TryAddCharacters(characters.Select(c => (uint)c).ToArray(), out uint[] missing, includeFontFeatures);
			missingCharacters = new string(missing.Select(u => (char)u).ToArray());
			return ok;
		}
		public bool TryAddCharacters(uint[] unicodes, out uint[] missingUnicodes, bool includeFontFeatures = false)
		{
			// Each requested code point gets an empty TMP_Character whether or not the font has
			// its glyph; TMP adds only what the font provides.
			bool dynamic = atlasPopulationMode == AtlasPopulationMode.Dynamic && sourceFontFile != null;
			foreach (uint u in unicodes)
				if (dynamic) characterLookupTable[u] = new TMP_Character();
			missingUnicodes = unicodes.Where(u => !characterLookupTable.ContainsKey(u)).Distinct().ToArray();
			return missingUnicodes.Length == 0;
		}
	}

	public class TMP_Sprite : TMP_TextElement_Legacy
	{
		public string name;
		public int hashCode;
		public int unicode;
		public Vector2 pivot;
		public Sprite sprite;
	}

	public class TMP_SpriteAsset : TMP_Asset
	{
		public Texture spriteSheet;
		public List<TMP_Sprite> spriteInfoList = new List<TMP_Sprite>();
		public List<TMP_SpriteAsset> fallbackSpriteAssets = new List<TMP_SpriteAsset>();
		public Dictionary<uint, TMP_SpriteCharacter> spriteCharacterLookupTable { get; } = new Dictionary<uint, TMP_SpriteCharacter>();
		public List<TMP_SpriteCharacter> spriteCharacterTable { get; } = new List<TMP_SpriteCharacter>();
		public List<TMP_SpriteGlyph> spriteGlyphTable { get; } = new List<TMP_SpriteGlyph>();

		/// <summary>
		/// Does nothing, as SortGlyphTable below does nothing; TMP rebuilds the sprite lookup
		/// tables from spriteCharacterTable and spriteGlyphTable.
		/// </summary>
		public void UpdateLookupTables() { }
		public void SortGlyphTable() { }
		/// <summary>
		/// These search the legacy spriteInfoList, where TMP searches its sprite character table
		/// and lookups, so sprites added only to spriteCharacterTable are never found.
		/// </summary>
		public int GetSpriteIndexFromHashcode(int hashCode) => spriteInfoList.FindIndex(s => s.hashCode == hashCode);
		public int GetSpriteIndexFromUnicode(uint unicode) => spriteInfoList.FindIndex(s => s.unicode == unicode);
		public int GetSpriteIndexFromName(string name) => spriteInfoList.FindIndex(s => s.name == name);
		// The asset holding the sprite, its fallbacks searched depth first when asked; the index in it, -1 when none has it.
		static TMP_SpriteAsset Search(TMP_SpriteAsset asset, System.Func<TMP_SpriteAsset, int> find, bool includeFallbacks, out int index)
		{
			index = asset == null ? -1 : find(asset);
			if (index != -1 || asset == null || !includeFallbacks)
				return index != -1 ? asset : null;
			foreach (TMP_SpriteAsset f in asset.fallbackSpriteAssets)
			{
				TMP_SpriteAsset found = Search(f, find, true, out index);
				if (found != null) return found;
			}
			return null;
		}
		public static TMP_SpriteAsset SearchForSpriteByUnicode(TMP_SpriteAsset spriteAsset, uint unicode, bool includeFallbacks, out int spriteIndex)
			=> Search(spriteAsset, a => a.GetSpriteIndexFromUnicode(unicode), includeFallbacks, out spriteIndex);
		public static TMP_SpriteAsset SearchForSpriteByHashCode(TMP_SpriteAsset spriteAsset, int hashCode, bool includeFallbacks, out int spriteIndex)
			=> Search(spriteAsset, a => a.GetSpriteIndexFromHashcode(hashCode), includeFallbacks, out spriteIndex);
	}

	public abstract class TMP_Text : MaskableGraphic
	{
		[SerializeField] string m_text = "";
		public string text { get => m_text; set { m_text = value ?? ""; havePropertiesChanged = true; } }
		[field: SerializeField] public TMP_FontAsset font { get; set; }
		[SerializeField] float m_fontSize = 36;
		public float fontSize { get => m_fontSize; set { m_fontSize = value; havePropertiesChanged = true; } }
		[field: SerializeField] public float fontSizeMin { get; set; } = 18;
		[field: SerializeField] public float fontSizeMax { get; set; } = 72;
		[field: SerializeField] public bool enableAutoSizing { get; set; }
		[field: SerializeField] public FontStyles fontStyle { get; set; }
		[field: SerializeField] public FontWeight fontWeight { get; set; } = FontWeight.Regular;
		public bool isUsingBold => (fontStyle & FontStyles.Bold) != 0 || fontWeight >= FontWeight.Bold;
		public float alpha { get => color.a; set { Color c = color; c.a = value; color = c; } }
		[field: SerializeField] public bool enableVertexGradient { get; set; }
		[field: SerializeField] public VertexGradient colorGradient { get; set; } = new VertexGradient(Color.white, Color.white, Color.white, Color.white);
		[field: SerializeField] public TMP_ColorGradient colorGradientPreset { get; set; }
		[field: SerializeField] public Color32 faceColor { get; set; } = Color.white;
		[field: SerializeField] public Color32 outlineColor { get; set; } = Color.black;
		[field: SerializeField] public float outlineWidth { get; set; }
		[field: SerializeField] public bool overrideColorTags { get; set; }
		[field: SerializeField] public bool richText { get; set; } = true;
		[field: SerializeField] public bool tintAllSprites { get; set; }
		[field: SerializeField] public TMP_SpriteAsset spriteAsset { get; set; }
		[field: SerializeField] public TMP_StyleSheet styleSheet { get; set; }
		[field: SerializeField] public TMP_Style textStyle { get; set; }
		[field: SerializeField] public ITextPreprocessor textPreprocessor { get; set; }
		[field: SerializeField] public bool isRightToLeftText { get; set; }
		[field: SerializeField] public Material fontSharedMaterial { get; set; }
		[field: SerializeField] public Material[] fontSharedMaterials { get; set; }
		[field: SerializeField] public Material fontMaterial { get; set; }
		[field: SerializeField] public Material[] fontMaterials { get; set; }
		[field: SerializeField] public HorizontalAlignmentOptions horizontalAlignment { get; set; } = HorizontalAlignmentOptions.Left;
		[field: SerializeField] public VerticalAlignmentOptions verticalAlignment { get; set; } = VerticalAlignmentOptions.Top;
		public TextAlignmentOptions alignment { get => (TextAlignmentOptions)((int)horizontalAlignment | (int)verticalAlignment); set { horizontalAlignment = (HorizontalAlignmentOptions)((int)value & 0xFF); verticalAlignment = (VerticalAlignmentOptions)((int)value & 0xFF00); } }
		[field: SerializeField] public float characterSpacing { get; set; }
		[field: SerializeField] public float wordSpacing { get; set; }
		[field: SerializeField] public float lineSpacing { get; set; }
		[field: SerializeField] public float lineSpacingAdjustment { get; set; }
		[field: SerializeField] public float paragraphSpacing { get; set; }
		[field: SerializeField] public float characterWidthAdjustment { get; set; }
		[field: SerializeField] public bool enableWordWrapping { get; set; } = true;
		[field: SerializeField] public float wordWrappingRatios { get; set; } = 0.4f;
		[field: SerializeField] public TextOverflowModes overflowMode { get; set; }
		[field: SerializeField] public TMP_Text linkedTextComponent { get; set; }
		[field: SerializeField] public bool enableKerning { get; set; } = true;
		[field: SerializeField] public bool extraPadding { get; set; }
		[field: SerializeField] public bool parseCtrlCharacters { get; set; } = true;
		[field: SerializeField] public bool isOverlay { get; set; }
		[field: SerializeField] public bool isOrthographic { get; set; }
		[field: SerializeField] public bool enableCulling { get; set; }
		[field: SerializeField] public bool ignoreVisibility { get; set; }
		[field: SerializeField] public TextureMappingOptions horizontalMapping { get; set; }
		[field: SerializeField] public TextureMappingOptions verticalMapping { get; set; }
		[field: SerializeField] public float mappingUvLineOffset { get; set; }
		[field: SerializeField] public TextRenderFlags renderMode { get; set; } = TextRenderFlags.Render;
		[field: SerializeField] public VertexSortingOrder geometrySortingOrder { get; set; }
		[field: SerializeField] public bool isTextObjectScaleStatic { get; set; }
		[field: SerializeField] public bool vertexBufferAutoSizeReduction { get; set; }
		[field: SerializeField] public int firstVisibleCharacter { get; set; }
		[field: SerializeField] public int maxVisibleCharacters { get; set; } = 99999;
		[field: SerializeField] public int maxVisibleWords { get; set; } = 99999;
		[field: SerializeField] public int maxVisibleLines { get; set; } = 99999;
		[field: SerializeField] public bool useMaxVisibleDescender { get; set; } = true;
		[field: SerializeField] public int pageToDisplay { get; set; } = 1;
		[field: SerializeField] public Vector4 margin { get; set; }
		[field: SerializeField] public bool havePropertiesChanged { get; set; }
		[field: SerializeField] public bool isUsingLegacyAnimationComponent { get; set; }
		[field: SerializeField] public bool autoSizeTextContainer { get; set; }
		[field: SerializeField] public bool isVolumetricText { get; set; }
		public TMP_TextInfo textInfo { get; } = new TMP_TextInfo();
		public RectTransform rectTransform => GetComponent<RectTransform>();
		public Mesh mesh => GetComponent<MeshFilter>()?.mesh;
		public float pixelsPerUnit => 1;
		public float preferredWidth => GetPreferredValues().x;
		public float preferredHeight => GetPreferredValues().y;
		public float renderedWidth => GetRenderedValues().x;
		public float renderedHeight => GetRenderedValues().y;
		public Bounds bounds => new Bounds(Vector3.zero, GetRenderedValues());
		public Bounds textBounds => bounds;
		/// <summary>
		/// These three are fixed: text never overflows or truncates, whatever overflowMode, margins
		/// and rect size, while TMP sets them as it lays the text out.
		/// </summary>
		public bool isTextOverflowing => false;
		public bool isTextTruncated => false;
		public int firstOverflowCharacterIndex => -1;
		public float minWidth => 0;
		public float minHeight => 0;
		public float maxWidth => preferredWidth;
		public float maxHeight => preferredHeight;
		public float flexibleWidth => -1;
		public float flexibleHeight => -1;
		public int layoutPriority => 0;

		// Rich-text tags are not shown.
		public string GetParsedText() => richText ? Regex.Replace(text, "<[^>]*>", "") : text;
		/// <summary>
		/// Sets the text and returns the same empty TMP_TextInfo; TMP parses the text and fills it
		/// with character, word and line data.
		/// </summary>
		public TMP_TextInfo GetTextInfo(string text) { this.text = text; return textInfo; }
		// Each character is half the font size wide, each line one font size high.
		public Vector2 GetPreferredValues() => GetPreferredValues(text);
		public Vector2 GetPreferredValues(float width, float height) => GetPreferredValues(text, width, height);
		public Vector2 GetPreferredValues(string text, float width = 0, float height = 0)
		{
			// Width and height are ignored, so nothing wraps; "ab\nxyz" at size 36 gives (3 × 18,
			// 2 × 36) = (54, 72), and a trailing "\n" adds a line.
			string[] lines = (richText ? Regex.Replace(text ?? "", "<[^>]*>", "") : text ?? "").Split('\n');
			return lines.Length == 1 && lines[0].Length == 0 ? Vector2.zero : new Vector2(lines.Max(s => s.Length) * fontSize / 2, lines.Length * fontSize);
		}
		public Vector2 GetRenderedValues() => GetRenderedValues(true);
		/// <summary>
		/// onlyVisibleCharacters is ignored: the result is the preferred size, or zero when
		/// renderMode is DontRender, not the extent of laid-out characters as in TMP.
		/// </summary>
		public Vector2 GetRenderedValues(bool onlyVisibleCharacters) => renderMode == TextRenderFlags.DontRender ? Vector2.zero : GetPreferredValues();

		public void SetText(string text, bool syncTextInputBox = true) => this.text = text;
		public void SetText(System.Text.StringBuilder text) => this.text = text.ToString();
		public void SetText(char[] text) => SetCharArray(text);
		public void SetText(char[] text, int start, int length) => SetCharArray(text, start, length);
		public void SetCharArray(char[] sourceText) => text = new string(sourceText);
		public void SetCharArray(char[] sourceText, int start, int length) => text = new string(sourceText, start, length);
		// "{n}" takes the n-th number, "{n:d}" with d decimals.
		public void SetText(string text, params float[] args)
		{
			this.text = Regex.Replace(text, @"\{(\d)(?::(\d))?\}", m => args[m.Groups[1].Value[0] - '0'].ToString(m.Groups[2].Success ? "F" + m.Groups[2].Value : "0.#########", System.Globalization.CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Both set the colour at once and ignore duration and ignoreTimeScale; Unity's Graphic
		/// fades the CanvasRenderer's colour over the duration and leaves color unchanged.
		/// </summary>
		public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) => color = useAlpha ? targetColor : new Color(targetColor.r, targetColor.g, targetColor.b, color.a);
		public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) => this.alpha = alpha;
		public virtual void ForceMeshUpdate(bool ignoreActiveState = false, bool forceTextReparsing = false) => havePropertiesChanged = false;
		public virtual void ClearMesh() => ClearMesh(true);
		public virtual void ClearMesh(bool uploadGeometry) { if (mesh != null) mesh.bounds = new Bounds(Vector3.zero, Vector3.zero); }
		public void UpdateGeometry(Mesh mesh, int index) { }
		public void UpdateVertexData() { }
		public void UpdateVertexData(TMP_VertexDataUpdateFlags flags) { }
		public void SetVertices(Vector3[] vertices) { if (mesh != null) { mesh.vertices = vertices; mesh.RecalculateBounds(); } }
		public void UpdateMeshPadding() { }
		public void ComputeMarginSize() { }
		public void CalculateLayoutInputHorizontal() { }
		public void CalculateLayoutInputVertical() { }
	}

	// The 3D text: its mesh, built before the frame is drawn (or when forced), spans the rendered size.
	[RequireComponent(typeof(MeshRenderer), typeof(MeshFilter))]
	public class TextMeshPro : TMP_Text
	{
		[SerializeField] ColorMode m_colorMode;
		public Renderer renderer => GetComponent<Renderer>();
		public MeshFilter meshFilter => GetComponent<MeshFilter>();
		[field: SerializeField] public int sortingLayerID { get; set; }
		public int sortingOrder { get => renderer.sortingOrder; set => renderer.sortingOrder = value; }
		[field: SerializeField] public MaskingTypes maskType { get; set; }

		void LateUpdate() { if (havePropertiesChanged) ForceMeshUpdate(); }
		public override void ForceMeshUpdate(bool ignoreActiveState = false, bool forceTextReparsing = false)
		{
			// Only the bounds are set, centred on the origin at the rendered size: "Hi" at 36
			// gives (36, 36, 0); TMP builds vertices and places them by alignment and pivot.
			mesh.bounds = new Bounds(Vector3.zero, GetRenderedValues());
			havePropertiesChanged = false;
		}
		public void SetMask(MaskingTypes type, Vector4 maskCoords) => maskType = type;
		public void SetMask(MaskingTypes type, Vector4 maskCoords, float softnessX, float softnessY) => maskType = type;
		public void SetVerticesDirty() => havePropertiesChanged = true;
		public void SetLayoutDirty() => havePropertiesChanged = true;
		public void SetMaterialDirty() { }
		public void SetAllDirty() => havePropertiesChanged = true;
		public void Rebuild(CanvasUpdate update) { if (update == CanvasUpdate.PreRender) ForceMeshUpdate(); }
		public void UpdateFontAsset() { }
	}

	// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
	public class TextMeshProUGUI : TMP_Text { }
}
