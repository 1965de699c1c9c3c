/*
 * Timeline clip that passes a name and a position to Lua. The asset copies playerName and pos onto
 * a fresh behaviour when the graph is built; the behaviour calls cs_behavior_ui.__ShowBossName
 * when the clip starts and cs_behavior_ui.__HideBossName on a pause where the playable reports
 * done, both only in play mode and with the same two arguments.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using SLua;
namespace TimelineEfx
{
    [System.Serializable]
    public class UIShowBossNameAsset : UIAsset
    {
        public string playerName;
        public Vector3 pos;
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var playable = ScriptPlayable<UIShowBossNameBehaviour>.Create(graph);
            var s = playable.GetBehaviour();

            s.playerName = playerName;
            // Vector3 is a struct, so the behaviour gets its own copy of the position.
            s.pos = pos;

            return playable;
        }
    }
    public class UIShowBossNameBehaviour : UIBehaviour
    {
        public string playerName;
        public Vector3 pos;

        const string m_cs_behavior_avatar_createStr = "__ShowBossName";
        const string m_cs_behavior_avatar_deleteStr = "__HideBossName";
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
            CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_createStr, playerName, pos);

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
                // The hide call repeats the name and position.
                CLuaManager.getInstance().callFunction("cs_behavior_ui" + "." + m_cs_behavior_avatar_deleteStr, playerName, pos);
            }

        }
        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
        }
    }


}
