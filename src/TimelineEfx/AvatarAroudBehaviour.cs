/*
 * Playable behaviour that runs when its clip starts in play mode. It passes uid, angle and speed
 * to the function named cs_behavior_avatar.__TargetAround through CLuaManager. The other callbacks
 * only call the ActionBehaviour base.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimelineEfx
{
    public class AvatarAroudBehaviour : ActionBehaviour
    {
        public uint uid;
        public Vector3 angle;
        public float speed;


        /// <summary>
        /// Joined to the cs_behavior_avatar. prefix to form the name of the called function.
        /// </summary>
        private const string m_cs_behavior_avatar_actionStr = "__TargetAround";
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

            // Timeline previews in the editor skip the call, because Application.isPlaying is
            // false there.
            if (!Application.isPlaying)
            {
                return;
            }

            CLuaManager.getInstance().callFunction("cs_behavior_avatar." + m_cs_behavior_avatar_actionStr, uid, angle, speed);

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
