/*
 * Steps child particle systems and a self-destruct timer by hand through EditorUpdate, which must
 * be called from outside each tick; PreviewParticle caches the particle systems to step.
 */
using UnityEngine;
namespace TimelineEfx
{
    public class TimelineEfxPreview : MonoBehaviour
    {
        ParticleSystem[] particles;

        float Timer;
        public float particleDead = 0f;
        public void PreviewParticle()
        {
            particles = GetComponentsInChildren<ParticleSystem>();
        }

        public void EditorUpdate()
        {
            // A particleDead of zero means no timer; once Timer passes it, say 2 seconds, the
            // object is destroyed at once and the timer switched off.
            if (particleDead != 0)
            {
                Timer += Time.deltaTime;
                if (Timer > particleDead)
                {
                    particleDead = 0;
                    DestroyImmediate(this.gameObject);

                }
            }
            if (particles != null)
            {
                foreach (var item in particles)
                {
                    // Simulate advances each system by one frame's delta without restarting it.
                    if (item != null)
                        item.Simulate(Time.deltaTime, false, false, false);
                }
            }
        }
        void OnDestroy()
        {

        }
    }
}
