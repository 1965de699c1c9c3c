/*
 * Manages a full-screen transition view whose text and images are set from code, and offers static
 * helpers that open single-button or two-button alert dialogs. The transition view is created when
 * the singleton is first fetched. Destroy closes it and clears the instance, so the next
 * getInstance rebuilds it. Each alert helper returns early if its dialog is already open, so only
 * one of each is shown at a time. A dialog destroys itself before invoking the caller's callback.
 */
using System;
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CLoginManager
{
    private static CLoginManager m_instance;

    public static string ui_name = "ui_trans";
    //炫彩界面
    public static string logo_developers = "logo_denglu";

    public static CLoginManager getInstance()
    {
        if (m_instance == null)
        {
            m_instance = new CLoginManager();
            // The UI is built only alongside a new instance, so it exists for as long as the
            // instance does.
            m_instance.CreateUI();
        }
        return m_instance;
    }

    void CreateUI()
    {
        CMonUIManager.getInstance()
            .createUISync(ui_name, ui_name, "Container_Mask");
        // Pushes the mask container to local z 1000.
        CMonUIManager.getInstance().getGameObject(ui_name, "Container_Mask").transform.localPosition = new Vector3(0, 0, 1000);
    }

    public void Destroy()
    {
        m_instance = null;
        CMonUIManager.getInstance().closeUI(ui_name);
        CMonUIManager.getInstance().destoryUI(ui_name);
    }

    /// <summary>
    /// Hidden from Lua by DoNotToLua, so only C# code calls it.
    /// </summary>
    [DoNotToLua]
    public void SetTransTxt(string strTransTxt)
    {
        GameObject go = CMonUIManager.getInstance().getGameObject(ui_name, "Container_Mask");
        if (go != null)
        {
            go = go.transform.Find("trans_txt").gameObject;
            go.GetComponent<UILabel>().text = strTransTxt;
        }
    }

    [DoNotToLua]
    public void SetTransView(string strTransImg, string strTransBg, string strTransTxt = "")
    {
        GameObject go = CMonUIManager.getInstance().getGameObject(ui_name, "Container_Mask");
        if (go != null)
        {
            UITexture transbg = go.transform.Find("trans_bg").GetComponent<UITexture>();
            transbg.m_loadType = 2;
            transbg.textureName = strTransBg;
        }

        if (go != null)
        {
            UITexture transbg = go.transform.Find("trans_img").GetComponent<UITexture>();
            transbg.m_loadType = 2;
            transbg.textureName = strTransImg;

        }
        if (strTransTxt != "" && go != null)
        {
            go.transform.Find("trans_txt").GetComponent<UILabel>().text = strTransTxt;
        }
    }

    //显示登录错误
    public static void ShowAlertUI(string strContent, string strBtn, UIEventListener.VoidDelegate callOk, UIEventListener.VoidDelegate callCancel = null)
    {
        string viewName = "ui_sure_alertWin_com";
        CMonUIManager ui = CMonUIManager.getInstance();
        if (ui.getGameObject(viewName, viewName) != null)
            return;
        ui.createUISync(viewName, viewName);

        UILabel lbContent = (UILabel)ui.getComponent("ui_noticeLb", viewName, "UILabel");
        UILabel lbBtn = (UILabel)ui.getComponent("ui_btnSure_lbl", viewName, "UILabel");
        lbContent.text = strContent;
        lbBtn.text = strBtn;

        GameObject btnOk = ui.getGameObject("ui_btnOk", viewName);
        // Clearing onClick before adding ensures only one handler runs per click.
        UIEventListener.Get(btnOk).onClick = null;
        UIEventListener.Get(btnOk).onClick += delegate (GameObject go)
        {
            CMonUIManager.getInstance().destoryUI(viewName, viewName);
            if (callOk != null)
                callOk(null);
        };

        btnOk.transform.localPosition = callCancel == null ? new Vector3(0, -114, 0) : new Vector3(107, -114, 0);

        GameObject btnCancel = ui.getGameObject("ui_btnCancel", viewName);
        UIEventListener.Get(btnCancel).onClick = null;
        UIEventListener.Get(btnCancel).onClick += delegate (GameObject go)
        {
            CMonUIManager.getInstance().destoryUI(viewName, viewName);
            if (callCancel != null)
                callCancel(null);
        };
        btnCancel.SetActive(callCancel != null);

        // When the front UI camera is present, enabled and active, the dialog moves to the
        // "Front2d" layer so that camera draws it.
        if (CCamera.getInstance().uiCameraFront != null
            && CCamera.getInstance().uiCameraFront.enabled
            && CCamera.getInstance().uiCameraFront.gameObject.activeSelf)
        {
            UtilGameObject.ChangeLayerRecursively(
                ui.getGameObject(viewName, viewName).transform,
                LayerMask.NameToLayer("Front2d")
                );
        }
    }

    /// <summary>
    /// Error dialog with a single OK button. It does nothing when GlobalPath.autoErrorDialog is
    /// false, and GlobalPath.isShowErrorBtn controls whether OK is shown.
    /// </summary>
    public static void ShowAlertUIError(string strContent, string strBtn, UIEventListener.VoidDelegate btnFunc)
    {
        if (!GlobalPath.autoErrorDialog)
        {
            return;
        }
        string viewName = "ui_sure_alertWin_com_err";
        CMonUIManager ui = CMonUIManager.getInstance();
        if (ui.getGameObject(viewName, viewName) != null)
            return;
        ui.createUISync(viewName, viewName, "Container_Mask");

        UILabel lbContent = (UILabel)ui.getComponent("ui_noticeLb", viewName, "UILabel");
        UILabel lbOK = (UILabel)ui.getComponent("ui_lblOK", viewName, "UILabel");
        GameObject btnOk = ui.getGameObject("ui_btnOk", viewName);

        lbContent.text = strContent;
        lbOK.text = strBtn;

        btnOk.SetActive(GlobalPath.isShowErrorBtn);

        UIEventListener.Get(btnOk).onClick = null;
        UIEventListener.Get(btnOk).onClick += delegate (GameObject go)
        {
            CMonUIManager.getInstance().destoryUI(viewName, viewName);

            if (btnFunc != null)
                btnFunc(null);
        };
        
    }
}

/// <summary>
/// Pairs an event id string with an arbitrary parameter object.
/// </summary>
class UILuaCall
{
    public string strEventID;
    public System.Object oParams = null;
}
