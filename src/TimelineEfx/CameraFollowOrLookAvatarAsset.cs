/*
 * Timeline clip asset that resolves a virtual camera from the graph's exposed references. It
 * copies that camera, the avatar uid and the look and follow flags into a
 * CameraFollowOrLookAvatarBehaviour.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using Cinemachine;

namespace TimelineEfx
{
    [Serializable]
    public class CameraFollowOrLookAvatarAsset : ActionAsset
    {
        public ExposedReference<CinemachineVirtualCamera> camera;
        public uint uid;

        /// <summary>
        /// Both flags default to true, so a new clip both aims the camera at the avatar and follows
        /// it.
        /// </summary>
        public bool isLook = true;
        public bool isFollow = true;

        //clipAsset在使用时被初始化，这里没被初始化，所以不能给起始赋值。只能在创建playable时再赋值
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var min = ScriptPlayable<CameraFollowOrLookAvatarBehaviour>.Create(graph);
            CameraFollowOrLookAvatarBehaviour b = min.GetBehaviour();

            b.camera = camera.Resolve(graph.GetResolver()); 
            b.uid = uid;
            b.isLook = isLook;
            b.isFollow = isFollow;

            return min;
        }
    }
}
