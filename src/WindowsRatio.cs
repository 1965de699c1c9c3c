using UnityEngine;

/// <summary>
/// Keeps the PC window at the UI's design shape (GlobalPath's design size, 2:1): when the player
/// resizes it, the height is set again from the new width.
/// </summary>
[SLua.CustomLuaClass]
public class WindowsRatio : MonoBehaviour
{
    private int m_width;
    private int m_height;

    void Update()
    {
        if (Screen.width == m_width && Screen.height == m_height)
        {
            return;
        }
        int height = Mathf.RoundToInt(Screen.width * (float)GlobalPath.designHeightMiddle / GlobalPath.designWidthMiddle);
        if (height != Screen.height)
        {
            Screen.SetResolution(Screen.width, height, false);
        }
        m_width = Screen.width;
        m_height = Screen.height;
    }
}
