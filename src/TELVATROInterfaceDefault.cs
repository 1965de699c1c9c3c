/*
 * Stands in for the SDK where none is present: every call only logs a warning. The exceptions are
 * the channel ID, which comes from local settings alone, and the two platform queries, which
 * return numbers.
 */
using UnityEngine;
using SLua;

[SLua.CustomLuaClass]
public class TELVATROInterfaceDefault : TELVATROInterface
{
    public override int GetPlatformID()
    {
        // Returns the literal 5; the log prints the without_sdk name of SDKPlatformType.
        Debug.LogWarning("TELVATROInterfaceDefault.GetPlatformID() -------- " + SDKPlatformType.without_sdk.ToString());
        return 5;
    }

    public override string GetChannelID()
    {
        // No fallback to SDKPlatform.ChannelID here, so whatever the local lookup returns, null or
        // empty included, goes to the caller.
        return GetLocalChannelID();
    }

    public override void Init()
    {
        Debug.LogWarning("SDKInterfaceDefault.Init() -------- ");
    }

    public override void Login()
    {
        Debug.LogWarning("SDKInterfaceDefault.Login() -------- ");
    }

    public override void Logout()
    {
        Debug.LogWarning("SDKInterfaceDefault.Logout() -------- ");
    }

    public override void CreateRole(J8ExtraGameData data)
    {
        Debug.LogWarning("SDKInterfaceDefault.CreateRole() -------- ");
    }

    public override void UpdatePlayerInfo(J8ExtraGameData data)
    {
        Debug.LogWarning("SDKInterfaceDefault.UpdatePlayerInfo() -------- ");
    }

    public override void UpdateLevel(J8ExtraGameData data)
    {
        Debug.LogWarning("SDKInterfaceDefault.UpdateLevel() -------- ");
    }

    public override void Pay(J8Params param)
    {
        Debug.LogWarning("SDKInterfaceDefault.Pay() -------- ");
    }

    public override void QuitApplication()
    {
        Debug.LogWarning("SDKInterfaceDefault.QuitApplication() -------- ");
    }

    public override int GetSDKPlatformType()
    {
        Debug.LogWarning("SDKInterfaceDefault.GetSDKPlatformType() -------- ");
        // Unlike GetPlatformID, this reads SDKPlatform.CUR_PLATFORM, so the two can differ.
        return (int)SDKPlatform.CUR_PLATFORM;
    }

    public override void OpenShare()
    {
        Debug.LogWarning("SDKInterfaceDefault.OpenShare() -------- ");
    }

    public override void callbackMethod(string funName, string param)
    {
        // Only logs the callback name and parameter; nothing is dispatched.
        Debug.LogWarning("SDKInterfaceDefault.callbackMethod() -------- " + funName + ":" + param);
    }

    public override void ShowCenter()
    {
        Debug.LogWarning("SDKInterfaceDefault.ShowCenter() -------- ");
    }
}
