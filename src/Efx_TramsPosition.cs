/*
 * Moves this object from one position to another along positionCure, in world or local coordinates
 * as spaceWorld selects. Enabling the object starts the effect, and disabling it puts the object
 * back at from.
 */
using System.Linq;
using UnityEngine;

public class Efx_TramsPosition : BaseEffect{


    public Vector3 from = Vector3.zero;
    public  Vector3 to = Vector3.zero;

    public bool spaceWorld = true;

    public AnimationCurve positionCure = AnimationCurve.Linear(0f, 0f, 1.0f, 1.0f);

    private Vector3 m_tPosition = Vector3.zero;

    private float m_fCureFactor = 0f;

    void Start()
    {
        m_transform = gameObject.transform;
    }

    void OnDisable()
    {
        // Before Start has cached the transform, there is nothing to reset.
        if(m_transform == null){
            return;
        }

        m_fCureFactor = 0f;
        m_tPosition = from;
        
        if (spaceWorld)
        {
            m_transform.position = m_tPosition;
        }
        else
        {
            m_transform.localPosition = m_tPosition;
        }
       
    }

    void OnEnable()
    {
        // OnEnable runs before Start on the first enable, so this play happens before m_transform
        // is cached here; onEffectPlay below leaves the transform alone.
        play();
    }

    protected override void onEffectPlay()
    {
        if (!this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(true);
        }
    }

    protected override void onUpdate()
    {
        m_fCureFactor = positionCure.Evaluate(DurationRate);

        m_tPosition = m_fCureFactor * to + (1 - m_fCureFactor) * from;
        if (spaceWorld)
        {
            m_transform.position = m_tPosition;
        }
        else
        {
            m_transform.localPosition = m_tPosition;
        }
    }


}
