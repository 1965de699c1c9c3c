/*
 * Routes the game's Android SDK calls (init, login, logout, role and level reports, pay, share,
 * callbacks and the center view) to SDKInterface, logging a warning with any string it returns.
 * Platform and type IDs both come from SDKPlatform.CUR_PLATFORM.
 */
using UnityEngine;
using SLua;

[SLua.CustomLuaClass]
public class TELVATROInterfaceAndroid : TELVATROInterface
{
    public override int GetPlatformID()
    {        
		return (int)SDKPlatform.CUR_PLATFORM;
    }

    public override string GetChannelID()
    {
        // A locally set channel ID wins; SDKPlatform.ChannelID is used only when that is null or
        // empty.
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
        Debug.LogWarning("SDKInterfaceAndroid.Init() -------- ");
    }

    public override void Login()
    {
        SDKInterface.Login(null);
        Debug.LogWarning("SDKInterfaceAndroid.Login() -------- ");
    }

    public override void Logout()
    {
        SDKInterface.LoginOut();
        Debug.LogWarning("SDKInterfaceAndroid.Logout() -------- ");
    }

    public override void CreateRole(J8ExtraGameData data)
    {
        // Role creation, player update and level update each log the string SDKInterface returns
        // for the given data.
        string playerInfo = SDKInterface.CreateRole(data);
        Debug.LogWarning("SDKInterfaceAndroid.CreateRole() -------- playerInfo=" + playerInfo);
    }

    public override void UpdatePlayerInfo(J8ExtraGameData data)
    {
        Debug.Log("ann=UpdatePlayerInfo(J8ExtraGameData data");
         string playerInfo =SDKInterface.UpdatePlayerInfo(data);
        Debug.LogWarning("SDKInterfaceAndroid.UpdatePlayerInfo() -------- playerInfo="+playerInfo);
    }

    public override void UpdateLevel(J8ExtraGameData data)
    {
        string playerInfo = SDKInterface.UpdateLevel(data);
        Debug.LogWarning("SDKInterfaceAndroid.UpdateLevel() -------- playerInfo=" + playerInfo);
    }

    public override void Pay (J8Params param)
    {
        // The logged value is the string SDKInterface.Pay returns, not the parameter object.
        string temp = SDKInterface.Pay(param);
        Debug.LogWarning("SDKInterfaceAndroid.Pay() -------- param=" + temp);
    }

    public override void QuitApplication()
    {
        // Only logs; no SDK call is made to quit.
        Debug.LogWarning("SDKInterfaceAndroid.QuitApplication() -------- ");
    }

    public override int GetSDKPlatformType()
	{
		// Same value as GetPlatformID.
		return (int)SDKPlatform.CUR_PLATFORM;
	}

    public override void OpenShare()
	{
		SDKInterface.OpenShare();
        Debug.LogWarning("SDKInterfaceAndroid.OpenShare() -------- ");
	}

    public override void callbackMethod(string funName, string param = "")
    {
        // Logged before the SDK call, so the line appears even if the call throws.
        Debug.Log("SDKInterfaceAndroid.callbackMethod() -------- " + funName + ":" + param);
        SDKInterface.callbackMethod(funName,param);
    }

    public override void ShowCenter()
    {
        Debug.LogWarning("SDKInterfaceAndroid.ShowCenter() -------- ");
        SDKInterface.ShowCenter();
    }
}
