using UnityEngine.Playables;

namespace TimelineEfx
{
    /// <summary>
    /// Base of the cutscene UI behaviours (not UnityEngine.EventSystems.UIBehaviour).
    /// </summary>
    public class UIBehaviour : PlayableBehaviour
    {
    }
}
