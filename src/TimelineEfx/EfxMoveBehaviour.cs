/*
 * When its clip starts in play mode, forwards uid, worldPos, the points and modes arrays, the loop
 * flag and the clip duration to cs_behavior_avatar.__EfxMove through CLuaManager. The other
 * callbacks only call the ActionBehaviour base.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimelineEfx
{
    public class EfxMoveBehaviour : ActionBehaviour
    {
        public int uid;
        public Vector3 worldPos;
        public Vector3[] points;
        public int[] modes;
        public bool loop;
        public float duration;

        private const string m_cs_behavior_avatar_actionStr = "__EfxMove";
        public override void OnGraphStart(Playable playable)
        {
            base.OnGraphStart(playable);
        }

        public override void OnGraphStop(Playable playable)
        {
            base.OnGraphStop(playable);
        }

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);

            // Skipped outside play mode.
            if (!Application.isPlaying)
            {
                return;
            }

            // The value sent is the playable's duration in seconds at the moment of this call. It
            // replaces whatever the asset stored.
            duration = (float)playable.GetDuration();
            CLuaManager.getInstance().callFunction("cs_behavior_avatar." + m_cs_behavior_avatar_actionStr, uid, worldPos, points, modes, loop, duration);
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
        }
    }
}
