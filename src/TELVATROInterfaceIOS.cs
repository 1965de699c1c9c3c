/*
 * Routes iOS SDK operations (init, login, logout, role and level reports, pay, share, callbacks
 * and the center view) to SDKInterface. Each one logs a warning, with the returned string where
 * there is one. Both platform queries return SDKPlatform.CUR_PLATFORM.
 */
using UnityEngine;
using SLua;

[SLua.CustomLuaClass]
public class TELVATROInterfaceIOS : TELVATROInterface
{
    public override int GetPlatformID()
    {        
		return (int)SDKPlatform.CUR_PLATFORM;
    }

    public override string GetChannelID()
    {
        // Local channel ID first; SDKPlatform.ChannelID when the local one is null or empty.
        string tempId = GetLocalChannelID();
        if(UtilString.IsNullOrEmpty(tempId))
        {
            tempId = SDKPlatform.ChannelID;
        }
        return tempId;
    }

    public override void Init()
    {
        SDKInterface.Init();
        Debug.LogWarning("SDKInterfaceIOS.Init() -------- ");
    }

    public override void Login()
    {
        SDKInterface.Login(null);
        Debug.LogWarning("SDKInterfaceIOS.Login() -------- ");
    }

    public override void Logout()
    {
        SDKInterface.LoginOut();
        Debug.LogWarning("SDKInterfaceIOS.Logout() -------- ");
    }

    public override void CreateRole(J8ExtraGameData data)
    {
        // The string returned by SDKInterface for role, player and level reports is only logged.
        string playerInfo = SDKInterface.CreateRole(data);
        Debug.LogWarning("SDKInterfaceIOS.CreateRole() -------- playerInfo=" + playerInfo);
    }

    public override void UpdatePlayerInfo(J8ExtraGameData data)
    {
        Debug.Log("ann=UpdatePlayerInfo(J8ExtraGameData data");
         string playerInfo =SDKInterface.UpdatePlayerInfo(data);
        Debug.LogWarning("SDKInterfaceIOS.UpdatePlayerInfo() -------- playerInfo="+playerInfo);
    }

    public override void UpdateLevel(J8ExtraGameData data)
    {
        string playerInfo = SDKInterface.UpdateLevel(data);
        Debug.LogWarning("SDKInterfaceIOS.UpdateLevel() -------- playerInfo=" + playerInfo);
    }

    public override void Pay (J8Params param)
    {
        // The value logged as param is the SDK's return string.
        string temp = SDKInterface.Pay(param);
        Debug.LogWarning("SDKInterfaceIOS.Pay() -------- param=" + temp);
    }

    public override void QuitApplication()
    {
        // Logging only; no SDK call.
        Debug.LogWarning("SDKInterfaceIOS.QuitApplication() -------- ");
    }

    public override int GetSDKPlatformType()
	{
		// Identical to GetPlatformID.
		return (int)SDKPlatform.CUR_PLATFORM;
	}

    public override void OpenShare()
	{
		SDKInterface.OpenShare();
        Debug.LogWarning("SDKInterfaceIOS.OpenShare() -------- ");
	}

    public override void callbackMethod(string funName, string param = "")
    {
        // The SDK call comes before the log, so a throw here skips the log line.
        SDKInterface.callbackMethod(funName,param);
        Debug.LogWarning("SDKInterfaceIOS.callbackMethod() -------- " + funName + ":" + param);
    }

    public override void ShowCenter()
    {
        Debug.LogWarning("SDKInterfaceIOS.ShowCenter() -------- ");
        SDKInterface.ShowCenter();
    }
}
