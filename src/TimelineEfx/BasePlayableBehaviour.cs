using UnityEngine.Playables;

namespace TimelineEfx
{
    /// <summary>
    /// Base of the avatar creation and animation behaviours.
    /// </summary>
    public class BasePlayableBehaviour : PlayableBehaviour
    {
    }
}
