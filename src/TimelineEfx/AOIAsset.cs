using UnityEngine.Playables;

namespace TimelineEfx
{
    /// <summary>
    /// Base of the nearby-player clips an AOITrack holds.
    /// </summary>
    public abstract class AOIAsset : PlayableAsset
    {
    }
}
