using UnityEngine.Playables;

namespace TimelineEfx
{
    /// <summary>
    /// Base of the request clips a RequestTrack holds.
    /// </summary>
    public abstract class RequestAsset : PlayableAsset
    {
    }
}
