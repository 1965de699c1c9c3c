/*
 * Each frame this measures how far the object sits horizontally from the origin of root, and turns
 * that into a factor tLerp that is 1 at the centre and 0 at or beyond half of panelWidth. The
 * effects selected by effectType are then driven from tLerp: the panel's depth, the scale of the
 * child named "effect", the panel's alpha and a sideways offset. Start must have found the UIPanel
 * and the "effect" child before Update runs, because the effect methods use them directly.
 */
using UnityEngine;


public class CScrollEffect : MonoBehaviour {

    public enum EffectType
    {
        All,
        Depth,
        Size,
        Alpha,
        Offset
    }

    /// <summary>
    /// All applies the depth, size, alpha and offset effects together, in that order; every other
    /// value applies only its own effect.
    /// </summary>
    public EffectType effectType;

    public float panelWidth;

    public Transform root;
    public UIPanel effectPanel;
    public Transform effectTransform;
    
    /// <summary>
    /// Each range holds the value at the edge (x) and the value at the centre (y), because Lerp(x,
    /// y, t) gives x when t is 0.
    /// </summary>
    public Vector2 depthRange = Vector2.zero;
    public Vector2 sizeXRange = Vector2.zero;
    public Vector2 sizeYRange = Vector2.zero;
    public Vector2 alphaRange = Vector2.zero;
    /// <summary>
    /// For the offset, x is used on the right of the root and y on the left; both ease to 0 at the
    /// centre.
    /// </summary>
    public Vector2 offestRange = Vector2.zero;

    public float tLerp;
	void Start () {
        effectPanel = transform.GetComponent<UIPanel>();
        effectTransform = transform.Find("effect");
	}

    void Update()
    {
        // The offset is measured in root's local space, so it follows the scrolled content and not
        // the screen.
        float xOffset = root.InverseTransformPoint(this.transform.position).x;
        // Example: panelWidth 400 and xOffset -100 give 1 - min(1, 100/200) = 0.5; any |xOffset|
        // of 200 or more gives 0.
        tLerp = 1 - Mathf.Min(1, (Mathf.Abs(xOffset) / (panelWidth/2)));

        if (effectType.Equals(EffectType.All))
        {
            effect_Depth(tLerp);
            effect_Size(tLerp);
            effect_Alpha(tLerp);
            effect_Offset(tLerp,xOffset);
        }
        else if(effectType.Equals(EffectType.Depth))
        {
            effect_Depth(tLerp);
        }
        else if (effectType.Equals(EffectType.Size))
        {
            effect_Size(tLerp);
        }
        else if (effectType.Equals(EffectType.Alpha))
        {
            effect_Alpha(tLerp);
        }
        else if (effectType.Equals(EffectType.Offset))
        {
            effect_Offset(tLerp, xOffset);
        }
    }

    private void effect_Depth(float t)
    {
        // The int cast truncates, so with depthRange (0, 10) and t 0.55 the depth is 5, not 6.
        effectPanel.depth = (int)Mathf.Lerp(depthRange.x,depthRange.y,t);
    }

    private void effect_Size(float t)
    {
        // Z scale is fixed at 1, so only the x and y ranges have any effect.
        effectTransform.localScale = new Vector3(Mathf.Lerp(sizeXRange.x, sizeXRange.y, t),
                                                    Mathf.Lerp(sizeYRange.x, sizeYRange.y, t), 1); 
    }

    private void effect_Alpha(float t)
    {
        effectPanel.alpha = Mathf.Lerp(alphaRange.x, alphaRange.y, t);
    }

    private void effect_Offset(float t,float xOffset)
    {
        // At exactly xOffset 0 neither branch runs, so the last position stays.
        if (xOffset > 0)
        {
            effectTransform.localPosition = new Vector3(Mathf.Lerp(offestRange.x, 0, t), 0, 0);
        }

        if (xOffset < 0)
        {
            effectTransform.localPosition = new Vector3(Mathf.Lerp(offestRange.y, 0, t), 0, 0);
        }
    }
}
