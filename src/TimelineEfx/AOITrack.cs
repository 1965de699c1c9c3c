/*
 * Timeline track that holds AOIAsset clips and binds to no scene object.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;


namespace TimelineEfx
{
    [TrackColor(0, 0, 0.9779412f)]
    [TrackClipType(typeof(AOIAsset))]
    [TrackBindingType(null)]
    public class AOITrack : TrackAsset
    {
  
    }
}
