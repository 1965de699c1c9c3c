/*
 * Exposes to Lua a static label-width query that returns zero.
 */
using UnityEngine;

[SLua.CustomLuaClass]
public class CGetLabelWidth
{
    public static float GetWidth(Component pLabel)
    {
        return 0f;
    }
}
