/*
 * Drives one animation clip of an avatar from Timeline time. Each frame it looks up the clip by
 * action name. It then sets the clip playable's time in proportion to the Timeline clip's
 * progress.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using UnityEngine.Animations;

namespace TimelineEfx
{
    public class PlayAnimClipBehaviour : PlayAnimBehaviour
    {
        public PlayAnimData data;
        public AnimationClipPlayable clip1Playable { get; protected set; }

        public override void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
            base.ProcessFrame(playable, info, playerData);

            GameObject go = Util.GetAvatar(uid);
            if (go == null)
            {
                return;
            }

            var m=go.GetComponent<CAvatar>().animationMotion;
            if (m == null)
            {
                return;
            }
            var clip = m.getClip(data.action);
            // Built on the first frame that reaches this point, then reused on later frames.
            if (!clip1Playable.IsValid())
            {
                clip1Playable = AnimationClipPlayable.Create(m_playableGraph, clip);
            }
            var c1Len = clip.length;

            // The progress fraction stretches the animation over the whole clip. For example, a 2
            // s animation in a 4 s Timeline clip, at time 1 s, plays at 2 * 0.25 = 0.5 s.
            var coefficient = playable.GetTime() / playable.GetDuration();
            clip1Playable.SetTime(c1Len * coefficient);
            clip1Playable.SetDuration(c1Len );
            clip1Playable.Play();
            m_playable = clip1Playable;

        }
    }
}
