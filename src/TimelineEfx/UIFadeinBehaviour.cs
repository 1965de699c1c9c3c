/*
 * Clip behaviour that, when its clip starts in play mode, calls the Lua function
 * cs_behavior_ui.__Fadein with the clip's duration. The graph, pause and frame overrides only
 * forward to UIBehaviour.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using SLua;
namespace TimelineEfx
{
    public class UIFadeinBehaviour : UIBehaviour
    {
        const string m_cs_behavior_avatar_createStr = "__Fadein";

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
            // Outside play mode the call is skipped, so scrubbing in the editor never reaches the
            // Lua manager.
            if (!Application.isPlaying)
            {
                return;
            }
            // The Lua name is built as table prefix, a dot and the constant.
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
