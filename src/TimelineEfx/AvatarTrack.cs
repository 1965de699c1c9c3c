/*
 * Timeline track that accepts two clip types, CreateAvatarAsset and CreateEfxAsset, and binds to
 * no scene object.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;


namespace TimelineEfx
{
    [TrackColor(0, 0.9779412f, 0)]
    [TrackClipType(typeof(CreateAvatarAsset))]
    [TrackClipType(typeof(CreateEfxAsset))]
    [TrackBindingType(null)]
    public class AvatarTrack : TrackAsset
    { 
    }
}
