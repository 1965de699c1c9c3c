/*
 * Points a Cinemachine virtual camera at an avatar for the length of a clip. On play it sets
 * LookAt and/or Follow to the avatar's transform. On pause it sets the same properties back to
 * null. A uid of 0 or a missing camera turns off both steps.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Cinemachine;

namespace TimelineEfx
{
    public class CameraFollowOrLookAvatarBehaviour : ActionBehaviour
    {
        public Cinemachine.CinemachineVirtualCamera camera;
        public uint uid;
        public bool isLook;
        public bool isFollow;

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

            if (camera == null)
            {
                return;
            }

            if (uid == 0)
            {
                return;
            }

            // The avatar is looked up when the clip starts. If it is not found, the camera's
            // targets stay as they were.
            GameObject go = Util.GetAvatar(uid);
            if (go == null)
            {
                return;
            }

            if (isLook)//相机看向
            {
                camera.LookAt = go.transform;
            }

            if (isFollow)//相机跟随
            {
                camera.Follow = go.transform;
            }
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);

            if (camera == null)
            {
                return;
            }

            if (uid == 0)
            {
                return;
            }

            // Cleared even if the avatar was not found on play. The target is left null, not
            // restored to any earlier target.
            if (isLook)
            {
                camera.LookAt = null;
            }

            if (isFollow)
            {
                camera.Follow = null;
            }
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
        }
    }
}
