/*
 * When its clip starts in play mode, passes uid, action, pos and speed, in that order, to the
 * function named cs_behavior_avatar.__AvatarMoveFree through CLuaManager. The other callbacks only
 * call the ActionBehaviour base.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimelineEfx
{
    public class AvatarFreeMoveBehaviour : ActionBehaviour
    {
        public uint uid;
        public string action;
        public Vector3 pos;
        public float speed;


        private const string m_cs_behavior_avatar_actionStr = "__AvatarMoveFree";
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

            // Nothing is sent while previewing in the editor outside play mode.
            if (!Application.isPlaying)
            {
                return;
            }

            // Sent once per clip start. PrepareFrame and pause send nothing further.
            CLuaManager.getInstance().callFunction("cs_behavior_avatar." + m_cs_behavior_avatar_actionStr, uid, action, pos, speed);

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
