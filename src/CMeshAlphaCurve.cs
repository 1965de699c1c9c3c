using UnityEngine;

/// <summary>
/// Plays curve on the alpha of its renderers' material colour, over the curve's time: forward, or back
/// from its end. When enabled it plays forward if playForward is set, else back if playBack is.
/// </summary>
[SLua.CustomLuaClass]
public class CMeshAlphaCurve : MonoBehaviour
{
    public AnimationCurve curve = AnimationCurve.Linear(0f, 0f, 1f, 1f);
    public bool playForward = true;
    public bool playBack;

    private float mTime = -1;
    private bool mForward;

    void OnEnable()
    {
        if (playForward || playBack)
        {
            Play(playForward);
        }
    }

    public void Play(bool forward)
    {
        mForward = forward;
        mTime = 0;
        Apply();
    }

    void Update()
    {
        if (mTime < 0)
        {
            return;
        }
        mTime += Time.deltaTime;
        Apply();
    }

    void Apply()
    {
        Keyframe[] keys = curve.keys;
        float length = keys.Length > 0 ? keys[keys.Length - 1].time : 0f;
        float t = Mathf.Min(mTime, length);
        float alpha = curve.Evaluate(mForward ? t : length - t);
        foreach (Renderer r in GetComponentsInChildren<Renderer>())
        {
            if (r.sharedMaterial != null)
            {
                Color c = r.sharedMaterial.color;
                c.a = alpha;
                r.sharedMaterial.color = c;
            }
        }
        if (mTime >= length)
        {
            mTime = -1;
        }
    }
}
