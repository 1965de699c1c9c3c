using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace TimelineEfx
{
    /// <summary>
    /// Effect-move clip. The points and modes arrays are passed by reference, so edits to the asset
    /// show in the behaviour.
    /// </summary>
    [Serializable]
    public class EfxMoveAsset : ActionAsset
    {
        public int uid;
        public Vector3 worldPos;
        public Vector3[] points;
        public int[] modes;
        public bool loop;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var min = ScriptPlayable<EfxMoveBehaviour>.Create(graph);
            EfxMoveBehaviour b = min.GetBehaviour();

            b.uid = uid;
            b.worldPos = worldPos;
            b.points = points;
            b.modes = modes;
            b.loop = loop;
			
			// Timeline sets the clip's length only after this, so the behaviour reads it again on play.
			b.duration = (float)min.GetDuration();

            return min;
        }
    }
}
