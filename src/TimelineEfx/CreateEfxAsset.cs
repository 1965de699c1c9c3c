/*
 * Timeline clip asset that copies its fields into a CreateEfxBehaviour when the graph is built.
 * These are the effect name, position, scale, play count, uid, the name flag and euler.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using Cinemachine;

namespace TimelineEfx
{
    [Serializable]
    public class CreateEfxAsset : PlayableAsset, ITimelineClipAsset
    {
        public string efx;
        public Vector3 pos;
        public float scale = 1f;
        [Tooltip("0-循环播放")]
        public int count;
        public uint uid ;

        [Tooltip("特效名变为: efx + pro")]
        public bool drivenByPro = false;
        public float euler = 0f;


        /// <summary>
        /// ClipCaps.None, so Timeline offers no blending, looping or speed scaling for these clips.
        /// </summary>
        public virtual ClipCaps clipCaps
        {
            get { return ClipCaps.None; }
        }

        //clipAsset在使用时被初始化，这里没被初始化，所以不能给起始赋值。只能在创建playable时再赋值
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            // Values are copied when the graph is built. Later edits to the asset do not reach a
            // behaviour that has already been built until the graph is rebuilt.
            var min = ScriptPlayable<CreateEfxBehaviour>.Create(graph);
            CreateEfxBehaviour b = min.GetBehaviour();

            b.efx = efx;
            b.pos = pos;
            b.scale = scale;
            b.count = count;
            b.uid = uid;
            b.drivenByPro = drivenByPro;
            b.euler = euler;

            return min;
        }
    }
}
