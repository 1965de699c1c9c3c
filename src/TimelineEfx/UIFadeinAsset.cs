using UnityEngine;
using UnityEngine.Playables;

namespace TimelineEfx
{
    /// <summary>
    /// Clip asset for a fade-in; it carries no fields, so the playable needs no setup.
    /// </summary>
    [System.Serializable]
    public class UIFadeinAsset : UIAsset
    {
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            return ScriptPlayable<UIFadeinBehaviour>.Create(graph);
        }
    }
}
