/*
 * Reports start-up milestones by requesting a URL built for each step, at most once per device and
 * step. Each step is recorded in local storage under a key made of the device ID and step number,
 * and repeats are ignored. Requests run as coroutines on the CMainwork component.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Apple.Json;
using UnityEngine.Networking;
using SLua;
[CustomLuaClass]
public class CSendPoint
{
    public enum POINT_TYPE
    {
        START_GAME = 10,        //开始启动游戏
        INIT_SDK = 20,          //初始化SDK
        INIT_SDK_SUCC = 25,     //初始化SDK成功
        CHECK_HOTFIX = 30,      //检查更新热更新
        CHECK_HOTFIX_START = 31,//开始检查热更新
        CHECK_HOTFIX_SUCC = 35, //成功检查热更新
        LUA_SUCC = 40           //lua加载成功
    }

    //==============================以上我方自定义状态点==============================
    private static string m_deviceID;

    public static void SendPointData(int pStep)
    {
        //PC版不做处理
        if (Application.isEditor)
        {
            return;
        }
        if (GlobalPath.platform_macro == 5)
        {
            return;
        }

        // The device ID is fetched on first use and cached for later calls.
        if (UtilString.IsNullOrEmpty(m_deviceID))
        {
            m_deviceID = PhoneInfo.Instance.GetDeviceID();
        }

        string tmpKey = m_deviceID + "_step_" + pStep;

        string tmpValue = GameData.getInstance().GetLocalValue(tmpKey);
        if (!UtilString.IsNullOrEmpty(tmpValue))
        {
            return;
        }
        // Saved before the link is built or the request is sent, so a step with no link, or with a
        // failed request, is still marked and never sent again. Example: device "abc" and step 10
        // give the key "abc_step_10".
        GameData.getInstance().Save(tmpKey, pStep);

        string strLink = GlobalPath.GetPointLink(pStep);
        if (UtilString.IsNullOrEmpty(strLink))
        {
            return;
        }

        CMainwork.getInstance().StartCoroutine(SendHttp(strLink));
    }


    //===========================================================================
    private static IEnumerator SendHttp(string strLink, int pReTime = 1)
    {
        // pReTime is the number of attempts, 1 by default. The loop stops at the first response
        // without an error, and each failure is logged.
        for (int i = 1; i <= pReTime; i++)
        {
            UnityWebRequest webRequest = UnityWebRequest.Get(strLink);
            webRequest.certificateHandler = new CertHandler();
            yield return webRequest.SendWebRequest();
            if (string.IsNullOrEmpty(webRequest.error))
            {
                break;
            }
            else
            {
                Debug.LogError("SendPointData Error:" + webRequest.error + " \nlink:" + strLink);
            }
        }
    }
}
