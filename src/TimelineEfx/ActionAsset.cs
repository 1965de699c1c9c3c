using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace TimelineEfx
{
    /// <summary>
    /// Base of the clips an ActionTrack holds; each kind builds its own behaviour.
    /// </summary>
    public abstract class ActionAsset : PlayableAsset, ITimelineClipAsset
    {
        public virtual ClipCaps clipCaps
        {
            get { return ClipCaps.None; }
        }
    }
}
