/*
 * Timeline clip that passes one text to Lua. The asset copies content onto a fresh behaviour when
 * the graph is built; the behaviour calls cs_behavior_ui.__ShowAside when the clip starts and
 * cs_behavior_ui.__HideAside on a pause where the playable reports done, both only in play mode.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using SLua;
namespace TimelineEfx
{
    [System.Serializable]
    public class UIShowAsideAsset : UIAsset
    {
        public string content;
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var playable = ScriptPlayable<UIShowAsideBehaviour>.Create(graph);
            var s = playable.GetBehaviour();

            // Copied once per graph build; changes to the asset after that do not reach a running
            // behaviour.
            s.content = content;
            return playable;
        }
    }
    public class UIShowAsideBehaviour : UIBehaviour
    {
        public string content;

        const string m_cs_behavior_avatar_createStr = "__ShowAside";
        const string m_cs_behavior_avatar_deleteStr = "__HideAside";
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
            CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_createStr, content);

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
                // The hide call repeats the same content argument.
                CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_deleteStr, content);
            }
        }
        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
        }
    }


}
