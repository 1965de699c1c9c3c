using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

/// <summary>
/// The Timeline "Default Playables" sample's text switcher clip: its behaviour is a copy of the template.
/// </summary>
[Serializable]
public class TextSwitcherClip : PlayableAsset, ITimelineClipAsset
{
    public TextSwitcherBehaviour template = new TextSwitcherBehaviour();

    public ClipCaps clipCaps
    {
        get { return ClipCaps.Blending; }
    }

    public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
    {
        return ScriptPlayable<TextSwitcherBehaviour>.Create(graph, template);
    }
}
