/*
 * Timeline clip asset that sets up an AvatarDollyTrackBehaviour. It resolves the scene path
 * through the graph's exposed-reference resolver. It then copies the avatar uid, start position,
 * rotation lock, update method and optional ease curve.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using Cinemachine;


namespace TimelineEfx
{
    [Serializable]
    public class AvatarDollyTrackAsset : ActionAsset
    {
        public uint uid;

        /// <summary>
        /// A scene object reference that can only be read through graph.GetResolver(), which is why
        /// CreatePlayable calls Resolve.
        /// </summary>
        public ExposedReference<CinemachineSmoothPath> path;

        [Header("锁旋转")]
        public bool m_LockRotation = true;

        public CinemachineDollyCartLock.UpdateMethod updateMethod;

        [Header("轨道速度曲线")]
        public bool animationCurve;
        /// <summary>
        /// The default runs in a straight line from (0,0) to (1,1). Turning the curve on without
        /// editing it gives the same placement as the linear case.
        /// </summary>
        public AnimationCurve easeCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));



        public float position;

        //clipAsset在使用时被初始化，这里没被初始化，所以不能给起始赋值。只能在创建playable时再赋值
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {

            var min = ScriptPlayable<AvatarDollyTrackBehaviour>.Create(graph);
            AvatarDollyTrackBehaviour b = min.GetBehaviour();

            b.uid = uid;
            b.path = path.Resolve(graph.GetResolver());
            b.updateMethod = this.updateMethod;
            // Fixed to Distance, so position and the behaviour's computed speed are measured in
            // path distance units.
            b.positionUnits = CinemachinePathBase.PositionUnits.Distance;
            b.position = this.position;
            b.m_LockRotation = this.m_LockRotation;
            b.animationcurve = this.easeCurve;
            b.m_AnimationCureve = this.animationCurve;
            return min;
        }
    }
}
