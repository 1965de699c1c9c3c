/*
 * Flips a card between two face objects, each driven by its own TweenRotation. Start adds any
 * missing tween and disables both; the tween's from and to values come from those components.
 * OnPlayPositive first sets the front to zero rotation and the back to 90 degrees about y
 * (edge-on), then plays the front tween from its start and disables the back one. OnPlayReverse
 * plays the back tween from its start and disables the front one, without setting any rotations.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CTweenFlipCards : MonoBehaviour
{
    public float duration = 1.0f;
    Vector3 posEuler = new Vector3(0, 90, 0);
    TweenRotation mPositiveTween;
    TweenRotation mReverseTween;
    public GameObject positive;
    public GameObject reverse;

    // Use this for initialization
    void Start()
    {
        mPositiveTween = positive.GetComponent<TweenRotation>();
        if (mPositiveTween == null)
            mPositiveTween = positive.AddComponent<TweenRotation>();

        mReverseTween = reverse.GetComponent<TweenRotation>();
        if (mReverseTween == null)
            mReverseTween = reverse.AddComponent<TweenRotation>();

        mPositiveTween.enabled = false;
        mReverseTween.enabled = false;
    }

    /// <summary>
    /// 精灵从正面到反面动画
    /// </summary>
    public void OnPlayPositive()
    {
        mPositiveTween.transform.localRotation = Quaternion.identity;
        mReverseTween.transform.localRotation = Quaternion.Euler(posEuler);
        
        mPositiveTween.enabled = true;
        mPositiveTween.ResetToBeginning();
        mPositiveTween.PlayForward();

        mReverseTween.enabled = false;
    }

    /// <summary>
    /// 精灵从反面到正面动画
    /// </summary>
    public void OnPlayReverse()
    {
        mReverseTween.enabled = true;
        mReverseTween.ResetToBeginning();
        mReverseTween.PlayForward();

        mPositiveTween.enabled = false;
    }
}
