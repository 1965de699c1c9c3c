/*
 * Cross-fades a named clip on each listed Animation that has it, then polls every frame and calls
 * a Lua callback once all of those clips count as finished.
 */
using UnityEngine;
using System.Collections.Generic;

[SLua.CustomLuaClass]
public class CRoleAnimationCtrl : MonoBehaviour
{
    public List<string> animNames = new List<string>();        //Animation clip names
    public List<Animation> anims = new List<Animation>();
    public string curAnimName = "";

    /// <summary>
    /// Maps each Animation playing the current clip to whether it has finished.
    /// </summary>
    private Dictionary<Animation, bool> curAnims;
    private SLua.LuaFunction callback;

    public bool isPlaying = false;

    //播放动画，animName动画名称，func动画播放完成之后回调函数
    public void Play(string animName, SLua.LuaFunction func, float pFactor)
    {
        // Names outside animNames are ignored, and the previous playback and callback stay as they
        // were.
        if (!animNames.Contains(animName))
            return;

        curAnimName = animName;

        curAnims = new Dictionary<Animation, bool>();
        foreach (Animation anim in anims)
        {
            if (anim.GetClip(animName) != null)
            {
                anim.CrossFade(animName, pFactor);
                curAnims.Add(anim, false);
            }
        }

        // A new Play replaces any earlier callback without calling it.
        callback = func;
    }

    //统计所有动画，判断动画是否结束
    void Update()
    {
        if (callback != null && !string.IsNullOrEmpty(curAnimName))
        {
            isPlaying = true;
            // Iterates over a copy of the keys because values change inside the loop.
            foreach (Animation anim in new List<Animation>(curAnims.Keys))
            {
                if (curAnims[anim])//该动画播放完成
                    continue;
                // Looping clips count as finished at once; others once they reach 95% of their
                // length.
                if (anim[curAnimName].wrapMode == WrapMode.Loop
                    || anim[curAnimName].normalizedTime >= 0.95f)
                {
                    curAnims[anim] = true;
                    continue;
                }
            }

            int t_countFinished = 0;
            foreach (bool t_bVal in curAnims.Values)
            {
                if (t_bVal)
                    t_countFinished++;
            }

            // If no Animation had the clip the map is empty, 0 equals 0, and the callback fires on
            // the next Update.
            if (t_countFinished == curAnims.Count)
            {
                isPlaying = false;
                // The callback is cleared before it is called, so a Play made from inside the
                // callback keeps its own callback.
                SLua.LuaFunction temp = callback;
                callback = null;
                temp.call();
            }
        }
    }
}
