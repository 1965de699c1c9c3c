/*
 * Rotates this object from one Euler angle set to another along eularCure, in world or local space
 * as spaceWorld selects; play snaps the rotation to from.
 */
using System.Linq;
using UnityEngine;

public class Efx_TramsEular : BaseEffect{
    
    public Vector3 from = Vector3.zero;
    public Vector3 to = Vector3.zero;
    /// <summary>
    /// 世界坐标系旋转 true则为世界坐标系 false则为本地坐标系
    /// </summary>
    public bool spaceWorld = true;
    public AnimationCurve eularCure = AnimationCurve.Linear(0f, 0f, 1.0f, 1.0f);    
    private Vector3 m_tEular = Vector3.zero;

    private  float m_fCureFactor = 0f;

    void Start()
    {
        // onEffectPlay and onUpdate write through this cached transform.
        m_transform = gameObject.transform;
    }

    protected override void onEffectPlay()
    {
        m_fCureFactor = 0f;
        m_tEular = from;
        if (spaceWorld)
        {
            m_transform.eulerAngles = m_tEular;
        }
        else
        {
            m_transform.localEulerAngles = m_tEular;
        }
    }


    protected override void onUpdate()
    {
        m_fCureFactor = eularCure.Evaluate(DurationRate);
        // Angles are mixed as plain numbers without wrapping: from (0,0,0) to (0,360,0) at 0.5
        // gives 180 degrees on y, so the object makes a full turn over the run.
        m_tEular = m_fCureFactor * to + (1-m_fCureFactor)*from; 
        if (spaceWorld)
        {
            m_transform.eulerAngles = m_tEular;
        }
        else
        {
            m_transform.localEulerAngles = m_tEular;
        }

    }
}
