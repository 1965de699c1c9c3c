/*
 * Routes the Windows build's SDK operations to SDKInterface with a warning log for each, except
 * Init, which calls SDKPlatform.Init instead. Channel lookup prefers the local value, and both
 * platform queries return SDKPlatform.CUR_PLATFORM.
 */
using UnityEngine;
using SLua;

[SLua.CustomLuaClass]
public class TELVATROInterfaceWindows : TELVATROInterface
{
    public override string GetChannelID()
    {
        string tempId = GetLocalChannelID();
        if(UtilString.IsNullOrEmpty(tempId))
        {
            // Used only when the local channel ID is null or empty.
            tempId = SDKPlatform.ChannelID;
        }
        return tempId;
    }

    public override void Init()
    {
        // Unlike the Android and iOS routers, setup goes to SDKPlatform rather than SDKInterface.
        SDKPlatform.Init();
        Debug.LogWarning("SDKInterfaceWindows.Init() -------- ");
    }

    public override void Login()
    {
        SDKInterface.Login(null);
        Debug.LogWarning("SDKInterfaceWindows.Login() -------- ");
    }

    public override void Logout()
    {
        SDKInterface.LoginOut();
        Debug.LogWarning("SDKInterfaceWindows.Logout() -------- ");
    }

    public override void CreateRole(J8ExtraGameData data)
    {
        // The returned player info string is kept only for the log.
        string playerInfo = SDKInterface.CreateRole(data);
        Debug.LogWarning("SDKInterfaceWindows.CreateRole() -------- playerInfo=" + playerInfo);
    }

    public override void UpdatePlayerInfo(J8ExtraGameData data)
    {
        Debug.Log("ann=UpdatePlayerInfo(J8ExtraGameData data");
         string playerInfo =SDKInterface.UpdatePlayerInfo(data);
        Debug.LogWarning("SDKInterfaceWindows.UpdatePlayerInfo() -------- playerInfo="+playerInfo);
    }

    public override void UpdateLevel(J8ExtraGameData data)
    {
        string playerInfo = SDKInterface.UpdateLevel(data);
        Debug.LogWarning("SDKInterfaceWindows.UpdateLevel() -------- playerInfo=" + playerInfo);
    }

    public override void Pay (J8Params param)
    {
        // Logs the string SDKInterface.Pay returns, under the label param.
        string temp = SDKInterface.Pay(param);
        Debug.LogWarning("SDKInterfaceWindows.Pay() -------- param=" + temp);
    }

    public override void QuitApplication()
    {
        // Only logs; nothing is called.
        Debug.LogWarning("SDKInterfaceWindows.QuitApplication() -------- ");
    }

    public override int GetSDKPlatformType()
	{
		// Same value GetPlatformID returns.
		return (int)SDKPlatform.CUR_PLATFORM;
	}

    public override int GetPlatformID()
    {        
		return (int)SDKPlatform.CUR_PLATFORM;
    }

    public override void OpenShare()
	{
		SDKInterface.OpenShare();
        Debug.LogWarning("SDKInterfaceWindows.OpenShare() -------- ");
	}

    public override void callbackMethod(string funName, string param = "")
    {
        // Logged before calling the SDK, so the request shows even if the call throws.
        Debug.LogWarning("SDKInterfaceWindows.callbackMethod() -------- " + funName + ":" + param);
        SDKInterface.callbackMethod(funName,param);
    }

    public override void ShowCenter()
    {
        Debug.LogWarning("SDKInterfaceWindows.ShowCenter() -------- ");
        SDKInterface.ShowCenter();
    }
}
