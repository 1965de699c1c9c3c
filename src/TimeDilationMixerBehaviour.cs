using UnityEngine;
using UnityEngine.Playables;

/// <summary>
/// The Timeline "Default Playables" sample's time dilation mixer: Time.timeScale is the clips'
/// scales blended by weight, 1 where no clip plays and again once the graph is gone.
/// </summary>
public class TimeDilationMixerBehaviour : PlayableBehaviour
{
    readonly float defaultTimeScale = 1f;

    public override void ProcessFrame(Playable playable, FrameData info, object playerData)
    {
        float mixedTimeScale = 0f;
        float totalWeight = 0f;
        int inputCount = playable.GetInputCount();
        for (int i = 0; i < inputCount; i++)
        {
            float inputWeight = playable.GetInputWeight(i);
            totalWeight += inputWeight;
            TimeDilationBehaviour input = ((ScriptPlayable<TimeDilationBehaviour>)playable.GetInput(i)).GetBehaviour();
            mixedTimeScale += inputWeight * input.timeScale;
        }
        Time.timeScale = mixedTimeScale + defaultTimeScale * (1f - totalWeight);
    }

    public override void OnPlayableDestroy(Playable playable)
    {
        Time.timeScale = defaultTimeScale;
    }
}
