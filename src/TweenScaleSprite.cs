/*
 * Tweens a UISprite's width and height as multiples of its original size instead of scaling its
 * transform. The original size is captured the first time value is read or written, and value
 * converts between multiples and pixel sizes. OnUpdate interpolates from from to to, copies the
 * result onto the local scale of includeChilds and can ask a parent UITable to reposition.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
[AddComponentMenu("NGUI/Tween/Tween Scale Sprite")]
public class TweenScaleSprite : UITweener
{
    public Vector2 from = Vector2.one;

    public Vector2 to = Vector2.one;

    public bool updateTable;

    public Transform[] includeChilds;

    private UISprite mSprite;

    private UITable mTable;

    private int mOrgWidth;

    private int mOrgHeight;

    public UISprite cachedSprite
    {
        get
        {
            if (this.mSprite == null)
            {
                this.mSprite = base.GetComponent<UISprite>();
            }
            return this.mSprite;
        }
    }

    public Vector2 value
    {
        get
        {
            // The original size is taken lazily, so it is the sprite's size at first use.
            if (this.mOrgWidth == 0 || this.mOrgHeight == 0)
            {
                this.mOrgWidth = this.cachedSprite.width;
                this.mOrgHeight = this.cachedSprite.height;
            }
            return new Vector2((float)this.cachedSprite.width * 1f / (float)this.mOrgWidth * 1f, (float)this.cachedSprite.height * 1f / (float)this.mOrgHeight * 1f);
        }
        set
        {
            if (this.mOrgWidth == 0 || this.mOrgHeight == 0)
            {
                this.mOrgWidth = this.cachedSprite.width;
                this.mOrgHeight = this.cachedSprite.height;
            }
            // Pixel sizes are truncated: an original width of 100 at 1.057 gives 105.
            this.cachedSprite.width = (int)(value.x * (float)this.mOrgWidth * 1f);
            this.cachedSprite.height = (int)(value.y * (float)this.mOrgHeight * 1f);
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        this.value = this.from * (1f - factor) + this.to * factor;
        if (!UtilArray.IsNullOrEmpty(this.includeChilds))
        {
            Transform[] array = this.includeChilds;
            for (int i = 0; i < array.Length; i++)
            {
                Transform transform = array[i];
                // Children get the same multiple as transform scale, with z fixed at 1.
                transform.localScale = new Vector3(this.value.x, this.value.y, 1f);
            }
        }
        if (this.updateTable)
        {
            if (this.mTable == null)
            {
                this.mTable = NGUITools.FindInParents<UITable>(base.gameObject);
                // With no parent table the option switches itself off, so the search is not
                // repeated every frame.
                if (this.mTable == null)
                {
                    this.updateTable = false;
                    return;
                }
            }
            this.mTable.repositionNow = true;
        }
    }

    /// <summary>
    /// Starts from the sprite's current multiple. A zero or negative duration jumps straight to the
    /// end and disables the tweener.
    /// </summary>
    public static TweenScaleSprite Begin(GameObject go, float duration, Vector2 scale)
    {
        TweenScaleSprite component = UITweener.Begin<TweenScaleSprite>(go, duration);
        component.from = component.value;
        component.to = scale;

        if (duration <= 0f)
        {
            component.Sample(1f, true);
            component.enabled = false;
        }
        return component;
    }

    [ContextMenu("Set 'From' to current value")]
    public override void SetStartToCurrentValue()
    {
        this.from = this.value;
    }

    [ContextMenu("Set 'To' to current value")]
    public override void SetEndToCurrentValue()
    {
        this.to = this.value;
    }

    [ContextMenu("Assume value of 'From'")]
    private void SetCurrentValueToStart()
    {
        this.value = this.from;
    }

    [ContextMenu("Assume value of 'To'")]
    private void SetCurrentValueToEnd()
    {
        this.value = this.to;
    }
}
