/*
 * Blends several animation clips of an avatar by weight and rebuilds the mixer every frame. The
 * previous mixer and its inputs are destroyed, and a new mixer gets one input per PlayAnimData.
 * Each clip's time follows the Timeline clip's progress.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using UnityEngine.Animations;

namespace TimelineEfx
{
    public class PlayAnimClipMixerBehaviour : PlayAnimBehaviour
    {

        public List<PlayAnimData> dataList;

        public AnimationMixerPlayable mixerPlayable { get; protected set; }

        public override void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
            base.ProcessFrame(playable, info, playerData);

            GameObject go = Util.GetAvatar(uid);
            if (go == null)
            {
                return;
            }

             var m = go.GetComponent<CAvatar>().animationMotion;

            if (m == null)
            {
                return;
            }


            if (mixerPlayable.IsValid())
            {
                // DestroySubgraph also removes the clip playables connected last frame, so they do
                // not pile up in the graph.
                m_playableGraph.DestroySubgraph(mixerPlayable);
            }
            // An empty dataList gives a mixer with no inputs.
            mixerPlayable = AnimationMixerPlayable.Create(m_playableGraph, dataList.Count, false);
            int port = 0;


            // Weights are divided by their sum. For example, weights 1 and 3 give input weights
            // 0.25 and 0.75.
            float anotherWeight = 0;
            foreach (var item in dataList)
            {
                anotherWeight += (float)item.weights;
            }

            foreach (var item in dataList)
            {
                var clip = m.getClip(item.action);
                AnimationClipPlayable clipPlayable = AnimationClipPlayable.Create(m_playableGraph, clip);

                var c1Len = clip.length;

                // Same progress mapping as PlayAnimClipBehaviour: animation time is the clip
                // length times the fraction of the Timeline clip elapsed.
                var coefficient = playable.GetTime()/ playable.GetDuration();
                clipPlayable.SetTime(c1Len * coefficient);
                clipPlayable.SetDuration(c1Len);
                clipPlayable.Play();



                //按权重比例算出weight
                mixerPlayable.ConnectInput(port, clipPlayable, 0, (float)item.weights / anotherWeight);
                port++;
            }

            

          
            mixerPlayable.Play();

            m_playable = mixerPlayable;
        }
    }
}
