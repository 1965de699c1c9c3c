using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;


namespace TimelineEfx
{
    /// <summary>
    /// Track for request clips. It has no scene binding.
    /// </summary>
    [TrackColor(0.9454092f, 0, 0)]
    [TrackClipType(typeof(RequestAsset))]
    [TrackBindingType(null)]
    public class RequestTrack : TrackAsset
    {

    }
}
