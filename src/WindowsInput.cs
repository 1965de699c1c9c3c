using UnityEngine;

/// <summary>
/// Gates quitting (the window's close button, Application.Quit): once the game's Lua runs, a quit
/// goes through only when Lua has set allowQuitApplication; otherwise it is held back and Lua gets
/// the back-key event (sdk_callback.OnBackPressed) to ask the player. isQuiting tells the
/// OnApplicationQuit handlers that an allowed quit is under way.
/// </summary>
[SLua.CustomLuaClass]
public class WindowsInput : MonoBehaviour
{
    public static bool allowQuitApplication = false;

    public static bool isQuiting { get; private set; }

    void Awake()
    {
        Application.wantsToQuit += OnWantsToQuit;
    }

    void OnDestroy()
    {
        Application.wantsToQuit -= OnWantsToQuit;
    }

    private bool OnWantsToQuit()
    {
        if (allowQuitApplication || !GlobalPath.isInitedGame)
        {
            isQuiting = true;
            return true;
        }
        CLuaManager.getInstance().callFunction("sdk_callback.OnBackPressed", null);
        return false;
    }
}
