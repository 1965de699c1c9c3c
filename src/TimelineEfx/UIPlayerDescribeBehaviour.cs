/*
 * Timeline clip that passes a player name and a list of text lines to Lua. The asset copies both
 * onto a fresh behaviour when the graph is built; the behaviour calls
 * cs_behavior_ui.__PlayDescOpen when the clip starts and cs_behavior_ui.__PlayDescClose on a pause
 * where the playable reports done, both only in play mode.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using SLua;
namespace TimelineEfx
{
    [System.Serializable]
    public class UIPlayerDescribeAsset : UIAsset
    {
        public string playerName;
        /// <summary>
        /// A new asset starts with an empty list rather than null.
        /// </summary>
        public List<string> contents = new List<string>();
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var playable = ScriptPlayable<UIPlayerDescribeBehaviour>.Create(graph);
            var s = playable.GetBehaviour();

            s.playerName = playerName;
            // The list is passed by reference, not copied, so asset and behaviour share one list
            // and edits to either show in both.
            s.contents = contents;
            return playable;
        }
    }
    public class UIPlayerDescribeBehaviour : UIBehaviour
    {
        public string playerName;
        public List<string> contents;

        const string m_cs_behavior_avatar_createStr = "__PlayDescOpen";
        const string m_cs_behavior_avatar_deleteStr = "__PlayDescClose";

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
            CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_createStr, playerName, contents);

        }
        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
            // The done check comes before the play-mode check, but the effect matches the other UI
            // clips: the close call goes out only when both hold.
            if (playable.IsDone())
            {
                if (!Application.isPlaying)
                {
                    return;
                }
                // The close call repeats the open call's arguments.
                CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_deleteStr, playerName, contents);
            }
        }
        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
        }
    }


}
