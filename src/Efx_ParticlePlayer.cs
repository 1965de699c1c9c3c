/*
 * Restarts every ParticleSystem under this object, including inactive children, whenever the
 * effect plays.
 */
using UnityEngine;


public class Efx_ParticlePlayer : BaseEffect{
    
    public ParticleSystem[] m_particleArray;


    protected override void onEffectPlay()
    {
        if(m_particleArray != null){
            for (int i = 0; i < m_particleArray.Length; i++)
            {
                // Clear before Play discards particles left from an earlier run, so each play
                // starts from an empty system.
                m_particleArray[i].Clear();
                m_particleArray[i].Play();
            }
        }
    }

    protected override void onDestroy()
    {
        if(m_particleArray != null){
            for (int i = 0; i < m_particleArray.Length; i++)
            {
                m_particleArray[i] = null;
            }
        }
    }

    protected override void onInit()
    {
        m_particleArray   = gameObject.GetComponentsInChildren<ParticleSystem>(true);
    }

    void Start() {
        // An array filled in the inspector is kept; only a missing or empty one triggers a child
        // search.
        if (m_particleArray == null || m_particleArray.Length == 0)
        {
            onInit();
        }
    }

}
