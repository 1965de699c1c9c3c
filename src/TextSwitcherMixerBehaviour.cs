using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

/// <summary>
/// The Timeline "Default Playables" sample's text switcher mixer: the bound Text takes the colours
/// blended by weight and the text of the heaviest clip.
/// </summary>
public class TextSwitcherMixerBehaviour : PlayableBehaviour
{
    public override void ProcessFrame(Playable playable, FrameData info, object playerData)
    {
        Text trackBinding = playerData as Text;
        if (!trackBinding)
            return;

        Color blendedColor = Color.clear;
        float greatestWeight = 0f;
        int inputCount = playable.GetInputCount();
        for (int i = 0; i < inputCount; i++)
        {
            float inputWeight = playable.GetInputWeight(i);
            TextSwitcherBehaviour input = ((ScriptPlayable<TextSwitcherBehaviour>)playable.GetInput(i)).GetBehaviour();
            blendedColor += input.color * inputWeight;
            if (inputWeight > greatestWeight)
            {
                trackBinding.text = input.text;
                greatestWeight = inputWeight;
            }
        }
        if (greatestWeight > 0f)
            trackBinding.color = blendedColor;
    }
}
