/*
 * Timeline clip asset that builds an AvatarFreeMoveBehaviour. It copies the avatar uid, action
 * name, target position and speed into it, to be forwarded when the clip starts.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimelineEfx
{
    [Serializable]
    public class AvatarFreeMoveAsset : ActionAsset
    {
        public float speed = 1f;
        public uint uid;
        public string action;
        public Vector3 pos;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var min = ScriptPlayable<AvatarFreeMoveBehaviour>.Create(graph);
            AvatarFreeMoveBehaviour b = min.GetBehaviour();

            b.uid = uid;
            b.action = action;
            b.pos = pos;
            b.speed = speed;

            return min;

        }
    }
}
