/*
 * Timeline track accepting ActionAsset clips, with no bound scene object and no behaviour beyond
 * TrackAsset.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;


namespace TimelineEfx
{
    [TrackColor(0.9454092f, 0.9779412f, 0.3883002f)]
    [TrackClipType(typeof(ActionAsset))]
    [TrackBindingType(null)]
    public class ActionTrack : TrackAsset
    {
 
    }
}
