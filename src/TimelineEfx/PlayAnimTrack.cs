/*
 * Timeline track for PlayAnimClipAsset clips whose mixer is a PlayAnimMixerBehaviour script
 * playable sized to the track's input count; when the director binds an Animator to the track, its
 * root-motion flag is registered with the property collector.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;


namespace TimelineEfx
{
    [TrackColor(0.9454092f, 0.9779412f, 0.3883002f)]
    [TrackClipType(typeof(PlayAnimClipAsset))]
    [TrackBindingType(null)]
    public class PlayAnimTrack : TrackAsset
    {
       public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
        {
            return  ScriptPlayable<PlayAnimMixerBehaviour>.Create(graph, inputCount);
        }
        public override void GatherProperties(PlayableDirector director, IPropertyCollector driver)
        {
            // Without an Animator binding nothing is registered, and the base collection is
            // skipped too.
            var trackBinding = director.GetGenericBinding(this) as Animator;
            if (trackBinding == null)
                return;

            driver.AddFromName<Animator>(trackBinding.gameObject, "m_HasRootMotion");
            base.GatherProperties(director, driver);
        }
    }
}
