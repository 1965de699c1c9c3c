using System;
using UnityEngine;
using UnityEngine.Playables;

/// <summary>
/// The Timeline "Default Playables" sample's text switcher: the text and colour a clip shows.
/// </summary>
[Serializable]
public class TextSwitcherBehaviour : PlayableBehaviour
{
    public Color color = Color.white;
    public string text;
}
