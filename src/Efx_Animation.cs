/*
 * Restarts the Animation on this object, or failing that on a child, each time BaseEffect's delay
 * expires; if none is found, playing does nothing.
 */
using UnityEngine;


public class Efx_Animation : BaseEffect
{
    Animation m_animation;

    protected override void onEffectPlay()
    {
        if (m_animation != null)
        {
            m_animation.Stop();
            m_animation.Play();
        }
    }

    void Start()
    {
        if (m_animation == null)
        {
            if ((m_animation = gameObject.GetComponent<Animation>()) == null)
            {
                m_animation = gameObject.GetComponentInChildren<Animation>();
            }
        }
    }
}
