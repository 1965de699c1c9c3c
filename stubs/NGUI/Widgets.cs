// Stand-in for NGUI's drawn elements (UIRect, UIWidget, UILabel, UISprite, UITexture, UIPanel, UIFont, UIAtlas): components that hold what is set on them; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public Transform cachedTransform { get { return transform; } }
	public abstract float alpha { get; set; }
}

public class UIWidget : UIRect
{
	public Color color = Color.white;
	public int depth;
	int mWidth = 100, mHeight = 100;
	bool mAutoResize;

	public override float alpha { get { return color.a; } set { color.a = Mathf.Clamp01(value); } }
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
	float mAlpha = 1f;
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
