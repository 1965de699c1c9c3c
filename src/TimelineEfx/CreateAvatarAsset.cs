/*
 * Abstract clip asset for avatar clips. Subclasses supply the avatar type. CreatePlayable copies
 * that type as an int, together with the uid and the two cleanup flags, into a
 * CreateAvatarBehaviour, which decides when to request the avatar's removal.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using Cinemachine;

namespace TimelineEfx
{
    [Serializable]
    public abstract class CreateAvatarAsset : PlayableAsset, ITimelineClipAsset
    {
        public bool isDestoryOnGraphStop = true;
        public bool isDestoryOnBehaviourStop;

        public uint uid;

        public abstract AVATAR_TYPE Type();

        /// <summary>
        /// ClipCaps.None, so these clips get no blending, looping, clip-in or speed scaling in
        /// Timeline.
        /// </summary>
        public virtual ClipCaps clipCaps
        {
            get { return ClipCaps.None; }
        }

        //clipAsset在使用时被初始化，这里没被初始化，所以不能给起始赋值。只能在创建playable时再赋值
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var min = ScriptPlayable<CreateAvatarBehaviour>.Create(graph);
            CreateAvatarBehaviour b = min.GetBehaviour();

            b.isDestoryOnGraphStop = isDestoryOnGraphStop;
            b.isDestoryOnBehaviourStop = isDestoryOnBehaviourStop;
            b.uid = uid;
            b.type = (int)Type();
            return min;
        }
    }
}
