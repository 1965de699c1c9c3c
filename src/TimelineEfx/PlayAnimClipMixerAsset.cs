/*
 * Clip asset that blends several actions. It builds a PlayAnimClipMixerBehaviour, copies the
 * shared fields through Init, and hands over the data list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimelineEfx
{
    [Serializable]
    public class PlayAnimClipMixerAsset : PlayAnimClipAsset
    {
        //多动作混合数据
        public List<PlayAnimData> dataList = new List<PlayAnimData>();

        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var min = ScriptPlayable<PlayAnimClipMixerBehaviour>.Create(graph);
            PlayAnimClipMixerBehaviour b = min.GetBehaviour();

            Init(b);
            // The list is passed by reference, so the behaviour sees the same list object as the
            // asset.
            b.dataList = dataList;

            return min;
        }
    }
}
