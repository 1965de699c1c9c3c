using System;
using UnityEngine;
using UnityEngine.Playables;

/// <summary>
/// The Timeline "Default Playables" sample's transform tween: from the start location to the end
/// location over the clip.
/// </summary>
[Serializable]
public class TransformTweenBehaviour : PlayableBehaviour
{
    public Transform startLocation;
    public Transform endLocation;
}
