/*
 * Scales this object in local space from one vector to another along scaleCure, snapping to from
 * when the effect plays.
 */
using System.Linq;
using UnityEngine;

public class Efx_TramsScale : BaseEffect{

    public Vector3 from = Vector3.zero;
    public Vector3 to = Vector3.zero;

    public AnimationCurve scaleCure = AnimationCurve.Linear(0f, 0f, 1.0f, 1.0f);    
    private Vector3 m_tScale = Vector3.zero;

    private float m_fCureFactor = 0f;
    // Use this for initialization
    void Start()
    {
        m_transform = gameObject.transform;
    }

    protected override void onEffectPlay()
    {
        m_fCureFactor = 0f;
        m_tScale = from;
        m_transform.localScale = m_tScale;
    }

    protected override void onUpdate()
    {
        m_fCureFactor = scaleCure.Evaluate(DurationRate);

        // With both ends at their zero defaults, the object is held at scale zero until they are
        // set.
        m_tScale = m_fCureFactor * to + (1 - m_fCureFactor) * from;
        m_transform.localScale = m_tScale;
    }
}
