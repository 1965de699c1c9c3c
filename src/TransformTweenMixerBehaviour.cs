using UnityEngine;
using UnityEngine.Playables;

/// <summary>
/// The Timeline "Default Playables" sample's transform tween mixer: the bound Transform goes in a
/// straight line from each playing clip's start location to its end location, blended by weight.
/// </summary>
public class TransformTweenMixerBehaviour : PlayableBehaviour
{
    public override void ProcessFrame(Playable playable, FrameData info, object playerData)
    {
        Transform trackBinding = playerData as Transform;
        if (!trackBinding)
            return;

        Vector3 blendedPosition = Vector3.zero;
        float totalWeight = 0f;
        int inputCount = playable.GetInputCount();
        for (int i = 0; i < inputCount; i++)
        {
            float inputWeight = playable.GetInputWeight(i);
            Playable input = playable.GetInput(i);
            TransformTweenBehaviour b = ((ScriptPlayable<TransformTweenBehaviour>)input).GetBehaviour();
            if (inputWeight <= 0f || !b.startLocation || !b.endLocation)
                continue;
            float t = (float)(input.GetTime() / input.GetDuration());
            blendedPosition += Vector3.Lerp(b.startLocation.position, b.endLocation.position, t) * inputWeight;
            totalWeight += inputWeight;
        }
        if (totalWeight > 0f)
            trackBinding.position = blendedPosition / totalWeight;
    }
}
