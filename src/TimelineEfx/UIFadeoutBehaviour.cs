/*
 * Clip asset and behaviour pair for a fade-out cue: the asset creates a UIFadeoutBehaviour
 * playable, and the behaviour calls the Lua function cs_behavior_ui.__Fadeout with the clip's
 * duration when the clip starts in play mode. Nothing is sent when the clip ends.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using SLua;
namespace TimelineEfx
{
    [System.Serializable]
    public class UIFadeoutAsset : UIAsset
    {
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            // The asset has no fields, so nothing is copied onto the behaviour.
            var playable = ScriptPlayable<UIFadeoutBehaviour>.Create(graph);
            var s = playable.GetBehaviour();
            return playable;
        }
    }
    public class UIFadeoutBehaviour : UIBehaviour
    {
        const string m_cs_behavior_avatar_createStr = "__Fadeout";

        public override void OnGraphStart(Playable playable)
        {
            base.OnGraphStart(playable);
        }
        public override void OnGraphStop(Playable playable)
        {
            base.OnGraphStop(playable);
        }
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);
            // Edit-mode playback returns here, before any Lua call.
            if (!Application.isPlaying)
            {
                return;
            }
            // Duration is read from the playable at play time rather than stored on the asset.
            CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_createStr, playable.GetDuration());
           
        }
        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
        }
        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
        }
    }


}
