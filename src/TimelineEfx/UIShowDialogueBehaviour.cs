/*
 * Timeline clip that sends a dialogue description to Lua as five values: side flag, asset string,
 * content, speaker name and a uint duration. The asset copies these onto a fresh behaviour when
 * the graph is built; the behaviour calls cs_behavior_ui.__ShowDialogue when the clip starts and
 * cs_behavior_ui.__HideDialogue on a pause where the playable reports done, both only in play
 * mode.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using SLua;
namespace TimelineEfx
{
    [System.Serializable]
    public class UIShowDialogueAsset : UIAsset
    {
        public bool isLeft;
        public string asset;
        public string content;
        [Tooltip("若为空则使用玩家自己的名字")]
        public string playerName;
        /// <summary>
        /// Stored on the asset and passed to Lua as is; it is separate from the clip's own length
        /// on the timeline.
        /// </summary>
        public uint durationTime;
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {

            var playable = ScriptPlayable<UIShowDialogueBehaviour>.Create(graph);
            var s = playable.GetBehaviour();

            s.isLeft = isLeft;
            s.asset = asset;
            s.content = content;
            s.playerName = playerName;
            // All five values are copied at graph build time, so asset edits after that need a
            // rebuild to take effect.
            s.durationTime = durationTime;


            return playable;
        }
    }
    public class UIShowDialogueBehaviour : UIBehaviour
    {
        public bool isLeft;
        public string asset;
        public string content;
        public string playerName;
        public uint durationTime;

        const string m_cs_behavior_avatar_createStr = "__ShowDialogue";
        const string m_cs_behavior_avatar_deleteStr = "__HideDialogue";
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
            // Argument order is positional on the Lua side: isLeft, asset, content, playerName,
            // durationTime.
            CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_createStr, isLeft, asset, content, playerName, durationTime);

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
                // The hide call resends the same five values in the same order.
                CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_deleteStr, isLeft, asset, content, playerName, durationTime);
            }

        }
        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
        }
    }


}
