/*
 * Timeline clip that hands an avatar uid and a text to Lua. The asset copies uid and content onto
 * a fresh behaviour when the graph is built. The behaviour calls cs_behavior_ui.__ShowHeadDialogue
 * when the clip starts, and cs_behavior_ui.__HideHeadDialogue on a pause where the playable
 * reports done, both only in play mode and with the same two arguments.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using SLua;
namespace TimelineEfx
{
    [System.Serializable]
    public class UIHeadBubbleAsset : UIAsset
    {
        public uint uid;
        public string content;
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var playable = ScriptPlayable<UIHeadBubbleBehaviour>.Create(graph);
            var s = playable.GetBehaviour();
            // Values are copied at graph build time, so later edits to the asset reach the
            // behaviour only when the graph is rebuilt.
            s.uid = uid;
            s.content = content;
            return playable;
        }
    }
    public class UIHeadBubbleBehaviour : UIBehaviour
    {
        public uint uid;
        public string content;

        const string m_cs_behavior_avatar_createStr = "__ShowHeadDialogue";
        const string m_cs_behavior_avatar_deleteStr = "__HideHeadDialogue";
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
            CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_createStr, uid, content);

        }
        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
            if (!Application.isPlaying)
            {
                return;
            }
            // Pauses where the playable does not report done send nothing, so only a finished clip
            // triggers the hide call.
            if (playable.IsDone())
            {
                if (!Application.isPlaying)
                {
                    return;
                }
                // Sends the same uid and content as the show call, so the Lua side gets a matching
                // pair.
                CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_deleteStr, uid, content);
            }

        }
        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
        }
    }


}
