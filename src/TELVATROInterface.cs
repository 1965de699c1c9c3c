using UnityEngine;
using SLua;

/// <summary>
/// The platform SDK facade. Instance is made once, for the platform the game runs on: Android,
/// iOS, Windows (player or editor), and TELVATROInterfaceDefault, which makes no SDK call,
/// everywhere else.
/// </summary>
[CustomLuaClass]
public abstract class TELVATROInterface
{
    private static TELVATROInterface m_instance;

    public static TELVATROInterface Instance
    {
        get
        {
            if (m_instance == null)
            {
                switch (Application.platform)
                {
                    case RuntimePlatform.Android:
                        m_instance = new TELVATROInterfaceAndroid();
                        break;
                    case RuntimePlatform.IPhonePlayer:
                        m_instance = new TELVATROInterfaceIOS();
                        break;
                    case RuntimePlatform.WindowsPlayer:
                    case RuntimePlatform.WindowsEditor:
                        m_instance = new TELVATROInterfaceWindows();
                        break;
                    default:
                        m_instance = new TELVATROInterfaceDefault();
                        break;
                }
            }
            return m_instance;
        }
    }

    /// <summary>
    /// The channel ID the package carries in its game data: external_channel_id in an external
    /// test package, internal_channel_id otherwise; null or empty when the package sets none.
    /// </summary>
    protected string GetLocalChannelID()
    {
        string key = GlobalPath.external_test ? GameData.key_external_channel_id : GameData.key_internal_channel_id;
        return GameData.getInstance().GetLocalValue(key);
    }

    public abstract int GetPlatformID();
    public abstract string GetChannelID();
    public abstract void Init();
    public abstract void Login();
    public abstract void Logout();
    public abstract void CreateRole(J8ExtraGameData data);
    public abstract void UpdatePlayerInfo(J8ExtraGameData data);
    public abstract void UpdateLevel(J8ExtraGameData data);
    public abstract void Pay(J8Params param);
    public abstract void QuitApplication();
    public abstract int GetSDKPlatformType();
    public abstract void OpenShare();
    public abstract void ShowCenter();
    public abstract void callbackMethod(string funName, string param);
}
