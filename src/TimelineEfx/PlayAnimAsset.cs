/*
 * Clip asset for a single animation action. It builds a PlayAnimClipBehaviour, calls Init to copy
 * the uid and reset flags, then hands over its PlayAnimData.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimelineEfx
{
    [Serializable]
    public class PlayAnimAsset : PlayAnimClipAsset
    {
        public PlayAnimData data = new PlayAnimData();

        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var min = ScriptPlayable<PlayAnimClipBehaviour>.Create(graph);
            PlayAnimClipBehaviour b = min.GetBehaviour();

            Init(b);
            b.data = data;
            return min;

        }
    }
}
