// Stand-in for NGUI's drawn elements (UIRect, UIWidget, UILabel, UISprite, UITexture, UIPanel, UIFont, UIAtlas): components that hold what is set on them; nothing is drawn.
// A widget is visible when it is shown and its rectangle (centred, width × height) meets the clip region of each panel above it that clips
// (one whose region has a size); a label keeps the colour it had before its last change (the fork's colorLast).
using System.Collections.Generic;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public Transform cachedTransform { get { return transform; } }
	public abstract float alpha { get; set; }
	// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
	public class AnchorPoint { }
}

public class UIWidget : UIRect
{
	[SerializeField] Color mColor = Color.white;
	public virtual Color color { get { return mColor; } set { mColor = value; } }
	public int depth;
	[SerializeField] int mWidth = 100, mHeight = 100;
	[SerializeField] bool mAutoResize;
	public delegate void OnRenderCallback(Material mat);
	public OnRenderCallback onRender;
	public UIDrawCall drawCall; // set when a panel would draw the widget; none is drawn here
	protected bool mChanged = true, fillGeometry = true;
	public UIGeometry geometry = new UIGeometry();
	public virtual Texture mainTexture { get { return null; } set { } }
	public virtual Material material { get { return null; } set { } }
	public bool isVisible
	{
		get
		{
			if (color.a <= 0.001f || !gameObject.activeInHierarchy) return false;
			for (Transform t = transform; t != null; t = t.parent)
			{
				UIPanel p = t.GetComponent<UIPanel>();
				if (p != null && !p.Shows(this)) return false;
			}
			return true;
		}
	}
	protected virtual void Awake() { }

	public override float alpha { get { return color.a; } set { mColor.a = Mathf.Clamp01(value); } }
	public int width { get { return mWidth; } set { mWidth = Mathf.Max(2, value); ResizeCollider(); } }
	public int height { get { return mHeight; } set { mHeight = Mathf.Max(2, value); ResizeCollider(); } }
	public bool autoResizeBoxCollider { get { return mAutoResize; } set { mAutoResize = value; ResizeCollider(); } }

	void ResizeCollider()
	{
		var box = mAutoResize ? GetComponent<BoxCollider>() : null;
		if (box != null) box.size = new Vector3(mWidth, mHeight, box.size.z);
	}
}

public abstract class UIBasicSprite : UIWidget { }

public class UILabel : UIWidget
{
	public string text = "";
	public int fontSize = 16, spacingX, spacingY;
	public Object ambigiousFont;
	public bool useEmojis;
	public Color colorLast = Color.white; // fork: the colour kept while the label is greyed
	public override Color color
	{
		get { return base.color; }
		set { if (value != base.color) { colorLast = base.color; base.color = value; } }
	}

	// No glyphs are laid out here, so any point is over the text's first [url=...] link.
	public string GetUrlAtPosition(Vector3 worldPos)
	{
		int i = text.IndexOf("[url="), j = i < 0 ? -1 : text.IndexOf(']', i);
		return j < 0 ? null : text.Substring(i + 5, j - i - 5);
	}
}

public class UISprite : UIBasicSprite
{
	public string spriteName, atlasName; // fork: atlasName names the atlas to load
	public Color spriteColor = Color.white; // fork: tint used while colorChange is on
	public bool colorChange, isResize, m_isMakePixelPerfectByLoad;
}

public class UITexture : UIBasicSprite
{
	public Texture mainTexture;
	public Rect uvRect = new Rect(0f, 0f, 1f, 1f);
	public int m_loadType; // fork: how textureName is loaded
	public string textureName; // fork: the texture asset's name
}

public class UIPanel : UIRect
{
	public enum RenderQueue { Automatic, StartAt, Explicit }
	public int depth, startingRenderQueue = 3000;
	public RenderQueue renderQueue = RenderQueue.Automatic;
	public Vector2 clipOffset;
	public Vector4 baseClipRegion; // centre x, y and size
	public Vector4 finalClipRegion { get { return new Vector4(baseClipRegion.x + clipOffset.x, baseClipRegion.y + clipOffset.y, baseClipRegion.z, baseClipRegion.w); } }
	public Vector4 drawCallClipRange { get { var r = finalClipRegion; return new Vector4(r.x, r.y, r.z * 0.5f, r.w * 0.5f); } }
	// Whether the widget's rectangle, seen from this panel, meets its clip region; a region of no size clips nothing.
	internal bool Shows(UIWidget w)
	{
		Vector4 r = finalClipRegion;
		if (r.z <= 0f || r.w <= 0f) return true;
		Vector3 a = transform.InverseTransformPoint(w.transform.TransformPoint(new Vector3(-w.width, -w.height) * 0.5f));
		Vector3 b = transform.InverseTransformPoint(w.transform.TransformPoint(new Vector3(w.width, w.height) * 0.5f));
		return Mathf.Max(a.x, b.x) >= r.x - r.z * 0.5f && Mathf.Min(a.x, b.x) <= r.x + r.z * 0.5f
			&& Mathf.Max(a.y, b.y) >= r.y - r.w * 0.5f && Mathf.Min(a.y, b.y) <= r.y + r.w * 0.5f;
	}
	[SerializeField] float mAlpha = 1f;
	public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
}

public class UIFont : MonoBehaviour { }

public class UISpriteData { public string name; public int x, y, width, height; }

public class UIAtlas : MonoBehaviour
{
	public List<UISpriteData> spriteList = new List<UISpriteData>();
	public Texture texture;
	public Material hudMaterial; // fork
}

// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
public class UIAnchor : MonoBehaviour { }
public class UIStretch : MonoBehaviour { }
