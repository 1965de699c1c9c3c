/*
 * Timeline clip that passes one skip flag to Lua. The asset copies canSkip onto a fresh behaviour
 * when the graph is built; the behaviour calls cs_behavior_ui.__ShowUI with the flag when the clip
 * starts and cs_behavior_ui.__CloseUI on a pause where the playable reports done, both only in
 * play mode.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using SLua;
namespace TimelineEfx
{
    [System.Serializable]
    public class UIShowAsset : UIAsset
    {
        public bool canSkip;
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var playable = ScriptPlayable<UIShowBehaviour>.Create(graph);
            var s = playable.GetBehaviour();

            // A bool is copied by value, so the behaviour keeps the flag it had at graph build.
            s.canSkip = canSkip;
            return playable;
        }
    }
    public class UIShowBehaviour : UIBehaviour
    {
        public bool canSkip;

        const string m_cs_behavior_avatar_createStr = "__ShowUI";
        const string m_cs_behavior_avatar_deleteStr = "__CloseUI";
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
            // Edit-mode playback returns before any Lua call.
            if (!Application.isPlaying)
            {
                return;
            }
            CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_createStr, canSkip);

        }
        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
            // Pauses where the playable does not report done send nothing.
            if (playable.IsDone())
            {
                if (!Application.isPlaying)
                {
                    return;
                }
                // The close call repeats the flag.
                CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_deleteStr, canSkip);
            }
        }
        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
        }
    }


}
