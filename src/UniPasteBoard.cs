/*
 * Wraps Unity's GUIUtility.systemCopyBuffer so Lua code, through SLua, can read and write the
 * system clipboard.
 */
using UnityEngine;

[global::SLua.CustomLuaClass]
public class UniPasteBoard
{
    public static string GetClipBoardString()
    {
        return GUIUtility.systemCopyBuffer;
    }

    public static void SetClipBoardString(string text)
    {
        GUIUtility.systemCopyBuffer = text;
    }
}
