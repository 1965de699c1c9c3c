/*
 * Caches the scene's cameras, light and UI container objects by their GameObject names when the
 * component wakes, hides three of the cameras, and limits which input sources the UI camera
 * listens to on each platform. Other classes reach these references through getInstance, which
 * returns null until Awake has run.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CCamera:MonoBehaviour
{
    static private CCamera m_inst;
    public GameObject uiRoot;
    public UIRoot uiRootComp;
    public Camera mainCamera;

    public Camera headCamera;
    public Camera huanjingCamera;
    public Camera uiCamera;
    public Camera uiCameraFront;
    public Camera uiCameraBloodHuanjing;

    public GameObject mLight;

    public GameObject uiGame;
    public GameObject uiMain;
    public GameObject uiAlert;
    public GameObject uiFloat;
    public GameObject uiMask;

    void Awake()
    {
        m_inst          = this;
        // GameObject.Find returns only active objects, and the GetComponent calls that follow
        // throw if a name is not found. Every named object must therefore be active in the scene
        // at Awake.
        uiRoot          = GameObject.Find("UI Root");
        uiRootComp      = uiRoot.GetComponent<UIRoot>();
        mainCamera      = GameObject.Find("Main Camera").GetComponent<Camera>();
        headCamera      = GameObject.Find("Head Camera").GetComponent<Camera>();
        huanjingCamera  = GameObject.Find("Camera_hj").GetComponent<Camera>();
        // Deactivated right after lookup, because Find cannot locate an inactive object; the
        // lookup has to come first.
        huanjingCamera.gameObject.SetActive(false);
        uiCamera        = GameObject.Find("Camera").GetComponent<Camera>();
        uiCameraFront   = GameObject.Find("Camera_Front").GetComponent<Camera>();
        uiCameraFront.gameObject.SetActive(false);

        uiCameraBloodHuanjing = GameObject.Find("Camera_Blood_Huanjing").GetComponent<Camera>();
        uiCameraBloodHuanjing.gameObject.SetActive(false);


        mLight          = GameObject.Find("Directional light");
        uiGame          = GameObject.Find("Container_Game");
        uiMain          = GameObject.Find("Container_Main");
        uiAlert         = GameObject.Find("Container_Alert");
        uiFloat         = GameObject.Find("Container_Float");
        uiMask          = GameObject.Find("Container_Mask");
        //手机端不监听键盘消息、减少消耗
        var uiCameraScript = uiCamera.GetComponent<UICamera>();
        // Editor and Windows builds turn off controller input, and Android and iPhone builds turn
        // off keyboard and mouse handling. Other platforms keep the component's defaults.
        if (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer)
        {
            uiCameraScript.useController = false;
        }
        else if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            uiCameraScript.useKeyboard = false;
            uiCameraScript.useMouse = false;
        }
    }

    public static CCamera getInstance() { return m_inst; }
}
