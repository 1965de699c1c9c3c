using UnityEngine.Playables;

namespace TimelineEfx
{
    /// <summary>
    /// Base of the clips a UITrack holds; each kind builds its own behaviour.
    /// </summary>
    public abstract class UIAsset : PlayableAsset
    {
    }
}
