/*
 * On clip start in play mode, passes uid, pos, action and speed, in that order, to the function
 * named cs_behavior_avatar.__SetAvaMove through CLuaManager. This argument order differs from
 * AvatarFreeMoveBehaviour, which sends action before pos.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimelineEfx
{
    public class AvatarMoveBehaviour : ActionBehaviour
    {
        public int uid;
        public Vector3 pos;
        public string action;
        public float speed;


        /// <summary>
        /// Combined with the cs_behavior_avatar. prefix to name the called function.
        /// </summary>
        private const string m_cs_behavior_avatar_actionStr = "__SetAvaMove";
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

            // Skipped in edit mode, so Timeline previews do not make the call.
            if (!Application.isPlaying)
            {
                return;
            }

            CLuaManager.getInstance().callFunction("cs_behavior_avatar." + m_cs_behavior_avatar_actionStr, uid, pos, action, speed);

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
