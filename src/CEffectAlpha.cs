using System;
using UnityEngine;

/// <summary>
/// Fades an effect: after delay seconds, the colour alpha of the materials of the renderers under it goes
/// from from to to over duration seconds; then callback runs and the component removes itself.
/// </summary>
public class CEffectAlpha : MonoBehaviour
{
    public float delay;
    public float duration;
    public float from = 1f;
    public float to;
    public Action callback;

    private float mTime;

    void Update()
    {
        mTime += Time.deltaTime;
        if (mTime < delay)
        {
            return;
        }
        float t = duration > 0f ? Mathf.Clamp01((mTime - delay) / duration) : 1f;
        float alpha = Mathf.Lerp(from, to, t);
        foreach (Renderer r in GetComponentsInChildren<Renderer>())
        {
            foreach (Material m in r.sharedMaterials)
            {
                if (m != null)
                {
                    Color c = m.color;
                    c.a = alpha;
                    m.color = c;
                }
            }
        }
        if (t >= 1f)
        {
            Action done = callback;
            callback = null;
            Destroy(this);
            if (done != null)
            {
                done();
            }
        }
    }
}
