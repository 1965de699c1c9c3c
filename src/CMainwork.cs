/*
 * Drives start-up as a chain of callbacks. Start loads localization; LoadFileFinish then picks a
 * path by platform and package type; optional SDK init and version checks lead to a copy, download
 * and hotfix stage. The branches converge on InitGame, which loads localization again and then
 * creates the game managers, starts Lua and attaches CUpdatework. The class also sets device
 * quality and Android render resolution, forwards pause and focus events to Lua by function name,
 * and lets Lua run named coroutines with a completion callback.
 */
using UnityEngine;
using SLua;
using System.IO;
using System.Collections;
using System.Text;
using Apple.Json;
using System.Collections.Generic;
using UnityEngine.Networking;
using SDK;

[CustomLuaClass]
public class CMainwork : MonoBehaviour
{
    private static  CMainwork  m_instance;

    /// <summary>
    /// If no instance has woken yet, adds the component to the main camera, so CCamera must already
    /// have run Awake. The new component's Awake also assigns m_instance.
    /// </summary>
    public static CMainwork getInstance()
    {
        if (m_instance == null)
        {
            m_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CMainwork>();
        }

        return m_instance;
    }

    void Awake()
    {
        Debug.Log("CMainwork.Awake");
        m_instance = this;


        //强制不息屏
        Screen.sleepTimeout = (int)SleepTimeout.NeverSleep;
        // Keeps running while the app is not focused. The frame cap from GlobalPath.frameLimit is
        // also passed to Screen.SetResolution in SetMyContentScale.
        Application.runInBackground = true;
        Application.targetFrameRate = GlobalPath.frameLimit;
        CByteBufferPool.getInstance().initPool();
    }

    // Use this for initialization
    void Start()
    {
        Debug.Log("CMainwork.Start");
        CCamera cameraScript = CCamera.getInstance();
        // Marks the cameras, UI root and light to survive scene loads, so the objects CCamera
        // cached stay alive after scene changes.
        DontDestroyOnLoad(cameraScript.mainCamera.gameObject);
        DontDestroyOnLoad(cameraScript.headCamera.gameObject);
        DontDestroyOnLoad(cameraScript.huanjingCamera.gameObject);
        DontDestroyOnLoad(cameraScript.uiRoot);
        DontDestroyOnLoad(cameraScript.mLight);

        // LoadFileFinish runs only when localization loading calls back; the logo is shown in the
        // meantime.
        CLocalization.getInstance().LoadWords(LoadFileFinish);
        //提前显示Logo
        CLoginManager.getInstance().SetTransView(null, CLoginManager.logo_developers, "");
    }

    /// <summary>
    /// 处理Gameplay里所需的字表文本
    /// </summary>
    void LoadFileFinish()
    {
        Debug.Log("CMainwork.LoadFileFinish");

        //启动游戏
        CSendPoint.SendPointData(UtilObject.ToInt32(CSendPoint.POINT_TYPE.START_GAME));

        // Editor, Windows or external-test builds get the reporter and hierarchy inspector;
        // ProfilerStats is toggled only in the editor or an external-test build.
        if (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer || GlobalPath.external_test)
        {
            GameProfiler.CreateReporter();
            GameProfiler.CreateHierarchyInspector();
        }

        if (Application.isEditor || GlobalPath.external_test)
        {
            ProfilerStats.OpenOrClose();
        }

        //创建文件目录
        if (!Directory.Exists(GlobalPath.PATH_LUA))
            Directory.CreateDirectory(GlobalPath.PATH_LUA);
        if (!Directory.Exists(GlobalPath.PATH_ASSETBUNDLE))
            Directory.CreateDirectory(GlobalPath.PATH_ASSETBUNDLE);
        // Debug logging flags are read from locally stored values before DB's instance is created.
        DB.IsActive = UtilObject.ToBool(GameData.getInstance().GetLocalValue(GameData.key_debug_log_local));
        DB.IsActiveHttp = UtilObject.ToBool(GameData.getInstance().GetLocalValue(GameData.key_debug_log_https));
        DB.getInstance();

        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            this.gameObject.AddComponent<WindowsRatio>();
        }
        this.gameObject.AddComponent<WindowsInput>();

        // Routing works as follows. The editor always goes straight to InitGame. Package types 4
        // to 7 go to CheckHotfix when external_test is set and to InitSDK otherwise. Every other
        // package type skips the SDK and version checks and calls InitGame.
        if (Application.isEditor)
        {
            InitGame();
        }
        else if (GlobalPath.package_type == 7 || GlobalPath.package_type == 4 ||
        GlobalPath.package_type == 5 || GlobalPath.package_type == 6)
        {
            if (GlobalPath.external_test)
            {
                CheckHotfix();
            }
            else
            {
                InitSDK();
            }
        }
        else
        {
            InitGame();
        }
    }

    void InitSDK()
    {
        Debug.Log("CMainwork.InitSDK");
        TELVATROCallback.getInstance();
        // On a re-login the SDK and version steps are skipped; InitGameReal clears isReLogin
        // afterwards. IsInternalNotSDK skips only the SDK init, not CheckHotfix.
        if (GlobalPath.isReLogin)
        {
            InitGame();
        }
        else
        {
            CLoginManager.getInstance().SetTransView(null, CLoginManager.logo_developers, "");
            if (!GlobalPath.IsInternalNotSDK)
            {
                CSendPoint.SendPointData(UtilObject.ToInt32(CSendPoint.POINT_TYPE.INIT_SDK));
                SDKPlatform.Init();
                CSendPoint.SendPointData(UtilObject.ToInt32(CSendPoint.POINT_TYPE.INIT_SDK_SUCC));
            }
            
            CheckHotfix();
        }
    }

    public void CheckHotfix()
    {
        Debug.Log("CMainwork.CheckHotfix");

        string locBundleVersionCode = GameData.getInstance().GetLocalValue(GameData.key_bundleVersionCode);
        string strBundleVersionCode = GameData.getInstance().GetSourceValue(GameData.key_bundleVersionCode);
        Debug.Log("local bundleVersionCode : " + locBundleVersionCode + ", streaming bundleVersionCode : " + strBundleVersionCode);
        // When the locally stored bundle version code differs from the source one, the persistent
        // data directory is deleted and ReplaceSourceToLocal is called before the big versions are
        // compared.
        if (locBundleVersionCode != strBundleVersionCode)
        {
            Util.DeleteDirectory(GlobalPath.PATH_PERSISIONTENTDATA, false);
            Debug.Log("Delete " + GlobalPath.PATH_PERSISIONTENTDATA);
            
            GameData.getInstance().ReplaceSourceToLocal();
        }

        // int.Parse throws on a missing or non-numeric value, so both stores must hold an integer
        // here. A mismatch deletes the Lua script and asset bundle directories when their path
        // checks pass.
        int iLocalBigVersion = int.Parse(GameData.getInstance().GetLocalValue(GameData.key_bigVersion));
        int iStremingBigVersion = int.Parse(GameData.getInstance().GetSourceValue(GameData.key_bigVersion));
        if (iLocalBigVersion != iStremingBigVersion)
        {
            //直接删除lua脚本
            if (GlobalPath.CheckLuaPath())
            {
                Util.DeleteDirectory(GlobalPath.targetLuaPath, true);
            }
            //直接删除资源包
            if (GlobalPath.CheckAssetPath())
            {
                Util.DeleteDirectory(GlobalPath.targetAssetPath, true);
            }

            GameData.getInstance().ReplaceSourceToLocal();

        }
        Debug.Log("local big version: " + iLocalBigVersion + ", streaming big version: " + iStremingBigVersion);

        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            XUBugly.XUBuglyMgr.InitBugly(false, LogSeverity.Log_Exception);
        }

        // Android, and iPhone with package type 6, copy streaming assets first. Other players go
        // straight to the default-asset download, and the editor skips both and calls
        // DownloadFinish.
        if (!Application.isEditor)
        {
            if (Application.platform == RuntimePlatform.Android || (Application.platform == RuntimePlatform.IPhonePlayer && GlobalPath.package_type == 6))
            {
                CCopyStreamingToLocal.GetInstance().StartCopy(CopyFinish);
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer && GlobalPath.package_type == 7)
            {
                CopyFinish(null);
            }
            else
            {
                CopyFinish(null);
            }
        }
        else
        {
            DownloadFinish(null);
        }
    }

    private void CopyFinish(object param)
    {
        CDefaultAssetDownloader.GetInstance().StartDownload(DownloadFinish);
    }

    /// <summary>
    /// With hotfix_flag set, InitGame is reached from HotfixProgress or HotfixError; otherwise it
    /// is called here directly.
    /// </summary>
    private void DownloadFinish(object param)
    {
        //热更新
        if (GlobalPath.hotfix_flag)
        {
            CLoginManager.getInstance().SetTransView(null, CLoginManager.logo_developers, "正在整理游戏资源，此过程不消耗流量");
            CHotfixManagerNew.getInstance().BeginHotfix(HotfixProgress, HotfixError);
        }
        else
        {
            InitGame();
        }
    }

    /// <summary>
    /// A progress of 1 or more closes the slider and calls InitGame; lower values create the slider
    /// on first use. Example: progress 0.456 shows 46% because CeilToInt rounds 45.6 up, and
    /// hasSize 5242880 bytes shows 5.0MB.
    /// </summary>
    private void HotfixProgress(float progress, float speed, long hasSize, long totalSize)
    {
        if (progress >= 1)
        {
            if (CLoadSlider.Instance().Exists())
            {
                CLoadSlider.Instance().CloseLoadSliderUI();
            }
            InitGame();
        }
        else
        {
            if(!CLoadSlider.Instance().Exists()) 
            {
                CLoadSlider.Instance().CreateLoadSliderUI();
            }
            CLoadSlider.Instance().UpdateProgress(progress);
            StringBuilder builder = new StringBuilder();
            builder.Append("资源下载中" + Mathf.CeilToInt(progress * 100) + "%");
            builder.Append("(" + (hasSize * 1f / 1024 / 1024).ToString("F1") + "MB/" + (totalSize * 1f / 1024 / 1024).ToString("F1") + "MB)");
            CLoadSlider.Instance().SetTextTips(builder.ToString());
        }
    }

    /// <summary>
    /// Closes the slider if open and still continues into InitGame, so a hotfix error does not stop
    /// start-up.
    /// </summary>
    private void HotfixError(HotfixError error)
    {
        if (CLoadSlider.Instance().Exists())
        {
            CLoadSlider.Instance().CloseLoadSliderUI();
        }
        Debug.Log("热更错误：" + error);
        InitGame();
    }

    public void AppQuit(GameObject go)
    {
        Application.Quit();
    }

    /// <summary>
    /// Localization is loaded a second time here, and InitGameReal runs only from its callback.
    /// </summary>
    void InitGame()
    {
        Debug.Log("CMainwork.InitGame");

        LoadPatch();

        CDependenceManager.getInstance().Init();
        CLocalization.getInstance().LoadWords(InitGameReal);
    }

    /// <summary>
    /// Creates the manager singletons in this order before Lua "main" starts. CUpdatework is
    /// attached only after that, so per-frame updates begin once Lua is initialised; isInitedGame
    /// marks completion.
    /// </summary>
    void InitGameReal()
    {
        Debug.Log("CMainwork.InitGameReal");
        CNetMonitor.getInstance();//创建封包等待进程
        CAvatarManager.getInstance();
        CPlayerStep.getInstance();
        CLoaderManager.GetInstance();
        CBattleManager.getInstance();
        CMonUIManager.getInstance();
        CSoundsManager.getInstance();
        CRayCastManager.getInstance();
        CTimelineManager.GetInstance();
        CLuaManager.getInstance().initLua("main");

        CCamera.getInstance().mainCamera.gameObject.AddComponent<CUpdatework>();
        GlobalPath.isReLogin = false;
        GlobalPath.isInitedGame = true;

        //启动游戏lua成功
        CSendPoint.SendPointData(UtilObject.ToInt32(CSendPoint.POINT_TYPE.LUA_SUCC));
    }

    private void LoadPatch()
    {
    }

    private void OnApplicationQuit()
    {
        if (WindowsInput.isQuiting)
        {
            CNetMonitor.getInstance().Release();
        }
    }

    /// <summary>
    /// Checks run in order. Simulators, graphics vendor ID 0x8086, the editor and Windows all get
    /// high. On iPhone or macOS, fewer than 4 cores gives low; otherwise at least 2 GB gives high,
    /// else middle. On Android, fewer than 6 cores gives middle; otherwise at least 6 GB gives
    /// high, else middle. Other platforms leave mobileQuality unchanged.
    /// </summary>
    public static void SetMobileQuality()
    {
        if (Util.IsSimulator())
        {
            GlobalPath.mobileQuality = (int)DB.ClientQuality.high;
        }
        else if (SystemInfo.graphicsDeviceVendorID == 0x8086)
        {
            GlobalPath.mobileQuality = (int)DB.ClientQuality.high;
        }
        else if (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer)
        {
            GlobalPath.mobileQuality = (int)DB.ClientQuality.high;
        }
        else if (Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (SystemInfo.processorCount < 4)
            {
                GlobalPath.mobileQuality = (int)DB.ClientQuality.low;
            }
            else
            {
                if (SystemInfo.systemMemorySize >= 3 * 1024)//大于等于3G
                {
                    GlobalPath.mobileQuality = (int)DB.ClientQuality.high;
                }
                else if (SystemInfo.systemMemorySize >= 2 * 1024)
                {
                    GlobalPath.mobileQuality = (int)DB.ClientQuality.high;
                }
                else
                {
                    GlobalPath.mobileQuality = (int)DB.ClientQuality.middle;
                }
            }
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            if (SystemInfo.processorCount < 6)
            {
                GlobalPath.mobileQuality = (int)DB.ClientQuality.middle;
            }
            else
            {
                if (SystemInfo.systemMemorySize >= 8 * 1024)//大于等于8G
                {
                    GlobalPath.mobileQuality = (int)DB.ClientQuality.high;
                }
                else if (SystemInfo.systemMemorySize >= 6 * 1024)
                {
                    GlobalPath.mobileQuality = (int)DB.ClientQuality.high;
                }
                else
                {
                    GlobalPath.mobileQuality = (int)DB.ClientQuality.middle;
                }
            }
        }

        Debug.Log("手机性能(1高2中3低)：" + GlobalPath.mobileQuality);
    }

    public static void SetDesignContentScale()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            SetMyContentScale(GlobalPath.mobileQuality);
        }
    }


    private static int scaleWidth = 0;
    private static int scaleHeight = 0;
    private static int ORIG_SCREEN_WIDTH = -1;
    private static int ORIG_SCREEN_HEIGHT = -1;
    /// <summary>
    /// The native resolution is read once and cached, so every call scales from the same base.
    /// Level 1 keeps native width, level 3 targets 1700, and level 2 or any other value targets
    /// 1800. Only wider screens are shrunk, keeping the aspect ratio: 2560x1440 at level 3 gives
    /// 1700 / 1.778 = 956.25, truncated to 956. Calls on other platforms do nothing.
    /// </summary>
    public static void SetMyContentScale(int level)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (ORIG_SCREEN_WIDTH == -1)
            {
                ORIG_SCREEN_WIDTH = UnityEngine.Screen.currentResolution.width;
            }
            if (ORIG_SCREEN_HEIGHT == -1)
            {
                ORIG_SCREEN_HEIGHT = UnityEngine.Screen.currentResolution.height;
            }

            int width = 1800;
            switch (level)
            {
                case 1:
                    width = ORIG_SCREEN_WIDTH;
                    break;
                case 2:
                    width = 1800;
                    break;
                case 3:
                    width = 1700;
                    break;
            }

            scaleWidth = 0;
            scaleHeight = 0;


            int orig_width = ORIG_SCREEN_WIDTH;
            int orig_height = ORIG_SCREEN_HEIGHT;

            Debug.Log("SetResolution width " + orig_width + " height " + orig_height);

            if (orig_width > width)
            {
                scaleWidth = width;
                scaleHeight = (int)(scaleWidth / (orig_width * 1.0f / orig_height));
            }
            else
            {
                scaleWidth = orig_width;
                scaleHeight = orig_height;
            }

            if (scaleWidth > 0 && scaleHeight > 0)
            {
                Debug.Log("SetResolution " + scaleWidth + " x " + scaleHeight + " , frame " + GlobalPath.frameLimit);

                Screen.SetResolution(scaleWidth, scaleHeight, true, GlobalPath.frameLimit);
            }
        }
    }

    /// <summary>
    /// Lua's handler runs before isBackground changes. Resuming reapplies the content scale from
    /// mobileQuality, which only has an effect on Android.
    /// </summary>
    void OnApplicationPause(bool paused)
    {
        CLuaManager.getInstance().callFunction(m_pauseStr, paused);

        GlobalPath.isBackground = paused;

        if (paused)
        {
            Debug.Log("OnApplicationPause not SetDesignContentScale  paused = " + paused);
        }
        else
        {
            Debug.Log("OnApplicationPause SetDesignContentScale  paused = " + paused);
            SetDesignContentScale();
        }
    }

    void OnApplicationFocus(bool isFocus)
    {
        CLuaManager.getInstance().callFunction(m_changeStr, isFocus);
    }

    IEnumerator WaitForEndOfFrame(params object[] param)
    {
        yield return new WaitForEndOfFrame();
    }

    IEnumerator WaitForFixedUpdate(params object[] param)
    {
        yield return new WaitForFixedUpdate();
    }

    IEnumerator WaitForSeconds(params object[] param)
    {
        yield return new WaitForSeconds(System.Convert.ToSingle(param[0]));
    }

    /// <summary>
    /// StartCoroutine with a string looks the method up by name on this component, for example
    /// WaitForSeconds, which converts param[0] to seconds. func is called after that coroutine
    /// finishes, when it is not null.
    /// </summary>
    IEnumerator CoCoroutine(string methodName, LuaFunction func, params object[] param)
    {
        yield return StartCoroutine(methodName, param);
        if (func != null)
        {
            func.call();
        }
    }

    public void Coroutine(string methodName, LuaFunction func, params object[] param)
    {
        StartCoroutine(CoCoroutine(methodName, func, param));
    }

    /// <summary>
    /// Lua function paths called by name from OnApplicationPause and OnApplicationFocus.
    /// </summary>
    string m_pauseStr = "ui_layout_mgr.onApplicationPause";
    string m_changeStr = "ui_layout_mgr.onApplicationFocus";
}
