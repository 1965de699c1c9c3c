/*
 * Lua-callable Animation extensions that look up a clip's state or length by name. They return
 * null or 0 when the component or clip is missing.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public static class UtilAnimation 
{
    public static AnimationState GetState(this Animation root, string anim)
    {
        AnimationState state = null;
        if (root != null)
        {
            state = root[anim];
        }
        return state;
    }

    public static float GetAniTime(this Animation root, string anim)
    {
        if (root != null && root[anim] != null)
        {
            return root[anim].length;
        }
        return 0.0f;
    }
}
