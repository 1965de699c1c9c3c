/*
 * Grows the sprite on a target when it is hovered or pressed by starting TweenScaleSprite tweens
 * on it. The base multiple is mScale, the target's local scale at Start. Start runs at most once,
 * and the press and hover handlers call it themselves if they come first.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Interaction/Button Scale Sprite")]
public class UIButtonScaleSprite : MonoBehaviour
{
    public Vector3 hover = new Vector3(1.1f, 1.1f, 1.1f);

    public Vector3 pressed = new Vector3(1.05f, 1.05f, 1.05f);

    public float duration = 0.2f;

    public Transform tweenTarget;

    public Transform[] includeChilds;

    private Vector3 mScale;

    private bool mStarted;

    private void Start()
    {
        if (!this.mStarted)
        {
            this.mStarted = true;
            if (this.tweenTarget == null)
            {
                this.tweenTarget = base.transform;
            }
            this.mScale = this.tweenTarget.localScale;
        }
    }

    private void OnEnable()
    {
        if (this.mStarted)
        {
            this.OnHover(UICamera.IsHighlighted(base.gameObject));
        }
    }

    private void OnDisable()
    {
        if (this.mStarted && this.tweenTarget != null)
        {
            TweenScaleSprite component = this.tweenTarget.GetComponent<TweenScaleSprite>();
            if (component != null)
            {
                // Disabling snaps the sprite back to the base multiple and stops any running
                // tween.
                component.value = this.mScale;
                component.enabled = false;
            }
        }
    }

    private void OnPress(bool isPressed)
    {
        if (base.enabled)
        {
            if (!this.mStarted)
            {
                this.Start();
            }
            // The goal is the pressed size if pressed, else the hover size if highlighted, else
            // the base size. With a base of (1,1,1), a press aims at 1.05 and a hover at 1.1 of
            // the original sprite size. The Vector3 result reaches Begin as a Vector2, so z is
            // dropped.
            TweenScaleSprite tweenScaleSprite = TweenScaleSprite.Begin(this.tweenTarget.gameObject, this.duration, isPressed ? Vector3.Scale(this.mScale, this.pressed) : (UICamera.IsHighlighted(base.gameObject) ? Vector3.Scale(this.mScale, this.hover) : this.mScale));
            tweenScaleSprite.method = UITweener.Method.EaseInOut;
            tweenScaleSprite.includeChilds = this.includeChilds;
        }
    }

    private void OnHover(bool isOver)
    {
        if (base.enabled)
        {
            if (!this.mStarted)
            {
                this.Start();
            }
            TweenScaleSprite tweenScaleSprite = TweenScaleSprite.Begin(this.tweenTarget.gameObject, this.duration, isOver ? Vector3.Scale(this.mScale, this.hover) : this.mScale);
            tweenScaleSprite.method = UITweener.Method.EaseInOut;
            tweenScaleSprite.includeChilds = this.includeChilds;
        }
    }

    private void OnSelect(bool isSelected)
    {
        // Selection acts like hover only under the controller scheme; deselection always removes
        // the hover size.
        if (base.enabled && (!isSelected || UICamera.currentScheme == UICamera.ControlScheme.Controller))
        {
            this.OnHover(isSelected);
        }
    }
}
