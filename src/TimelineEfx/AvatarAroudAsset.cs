/*
 * Timeline clip asset whose CreatePlayable builds an AvatarAroudBehaviour and copies the avatar
 * uid, angle and speed into it. The behaviour forwards these values when the clip starts playing.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimelineEfx
{
    [Serializable]
    public class AvatarAroudAsset : ActionAsset
    {
        public float speed = 1f;
        public uint uid;
        public Vector3 angle;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var min = ScriptPlayable<AvatarAroudBehaviour>.Create(graph);
            AvatarAroudBehaviour b = min.GetBehaviour();

            b.uid = uid;
            b.angle = angle;
            b.speed = speed;

            return min;

        }
    }
}
