/*
 * Timeline track typed for UIAsset clips, with no bound scene object.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;


namespace TimelineEfx
{
    [TrackColor(0.9454092f, 0, 0)]
    [TrackClipType(typeof(UIAsset))]
    [TrackBindingType(null)]
    public class UITrack : TrackAsset
    {

    }
}
