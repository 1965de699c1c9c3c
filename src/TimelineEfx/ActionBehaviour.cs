using UnityEngine.Playables;

namespace TimelineEfx
{
    /// <summary>
    /// Base of the avatar, camera and effect actions a timeline runs.
    /// </summary>
    public class ActionBehaviour : PlayableBehaviour
    {
    }
}
