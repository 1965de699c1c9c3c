/*
 * Base behaviour for the animation clips. It holds the uid and reset flags that
 * PlayAnimClipAsset.Init copies in, and caches the owning graph when the playable is created. When
 * its own playable is destroyed, it destroys whatever playable a subclass stored in m_playable.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using UnityEngine.Animations;
namespace TimelineEfx
{
    public class PlayAnimBehaviour : BasePlayableBehaviour
    {
        public uint uid;
        public bool isResetOnGraphStop;
        public bool isResetOnBehaviourStop;

        protected CAnimationMotion motion;
        /// <summary>
        /// Subclasses set this in ProcessFrame to the playable they built. It is destroyed here on
        /// teardown.
        /// </summary>
        public Playable m_playable { get; protected set; }
        protected PlayableGraph m_playableGraph;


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
            PauseCurrent(playable, false);
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
            PauseCurrent(playable, true);
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
        }

        public override void OnPlayableCreate(Playable playable)
        {
            base.OnPlayableCreate(playable);

            // Cached because subclasses create their animation playables in this graph.
            m_playableGraph = playable.GetGraph();
        }

        public override void OnPlayableDestroy(Playable playable)
        {
            base.OnPlayableDestroy(playable);

            // The graph may already be torn down when this playable is destroyed, so its handle is
            // checked first.
            if (m_playableGraph.IsValid())
            {
                m_playableGraph.DestroyPlayable(m_playable);
            }
        }

        void PauseCurrent(Playable playable, bool isPause)
        {
           
        }
    }


}
