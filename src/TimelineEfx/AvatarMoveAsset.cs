/*
 * Timeline clip asset that builds an AvatarMoveBehaviour and copies uid, target position, action
 * and speed into it. The action defaults to "run" and the speed to 1.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimelineEfx
{
    [Serializable]
    public class AvatarMoveAsset : ActionAsset
    {
        public string action = "run";
        public float speed = 1f;


        /// <summary>
        /// Signed here, unlike the uint uid used by the other avatar assets.
        /// </summary>
        public int uid;
        public Vector3 pos;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var min = ScriptPlayable<AvatarMoveBehaviour>.Create(graph);
            AvatarMoveBehaviour b = min.GetBehaviour();

            b.uid = uid;
            b.pos = pos;
            b.action = action;
            b.speed = speed;

            return min;

        }
    }
}
