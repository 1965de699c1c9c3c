/*
 * Removes a clip's avatar by passing its uid to cs_behavior_avatar.__TargetClean through
 * CLuaManager. This happens either when the finished clip pauses or when the graph stops after the
 * clip has finished.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimelineEfx
{
    public class CreateAvatarBehaviour : BasePlayableBehaviour
    {
        public bool isDestoryOnGraphStop = true;
        public bool isDestoryOnBehaviourStop;

        public uint uid;
        public int type;

        private const string m_cs_behavior_avatar_deleteStr = "__TargetClean";


        public override void OnGraphStart(Playable playable)
        {
            base.OnGraphStart(playable);
        }

        public override void OnGraphStop(Playable playable)
        {
            base.OnGraphStop(playable);
            // Graph-stop cleanup runs only when behaviour-stop cleanup is off. With both flags on,
            // the avatar is still removed only once, at the clip's end.
            if (isDestoryOnGraphStop)
            {
                if (!isDestoryOnBehaviourStop)
                {
                    // If the graph stops before the clip has completed, the avatar is left in
                    // place.
                    if (playable.IsDone())
                    {
                        RemoveAvatar();
                    }
                }
            }
        }
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
            if (isDestoryOnBehaviourStop)
            {
                // Pauses before the clip is done, such as a director pause, do not remove the
                // avatar.
                if (playable.IsDone())
                {
                    RemoveAvatar();

                }
            }
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
        }


        void RemoveAvatar()
        {
            CLuaManager.getInstance().callFunction("cs_behavior_avatar." + m_cs_behavior_avatar_deleteStr, uid);
        }
    }


}
