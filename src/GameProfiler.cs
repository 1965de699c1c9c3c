/*
 * Samples the frame rate over one-second windows in Update and calls the Lua "HandleEvent"
 * function when the rate stays under two thresholds. When recording is on, it also appends device
 * and per-sample rows to a text file under the persistent data path. mFps and mMs, set by Update,
 * feed DrawFPS, the platform record methods and the log list that DrawLog parses back. The overlay
 * is drawn by a separate GameProfilerGUI component, which Update adds or removes and which calls
 * back through the static Instance. Awake loads the URP renderer assets that the feature toggles
 * read later, and Start turns the log name into a full path before any write; the remaining
 * helpers cover battery, network, avatar counts, ping, quality settings and debug tools with an
 * input-blocking mask panel.
 */
using System.Collections;
using System.Collections.Generic;
using System.Net;
using UnityEngine;
using DG.Tweening;
using SLua;
using UnityEngine.Rendering.Universal;

[CustomLuaClass]
public class GameProfiler : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the most recent instance and never cleared here; GameProfilerGUI removes
    /// itself when it finds this null.
    /// </summary>
    public static GameProfiler Instance = null;
    /// <summary>
    /// Bytes in one mebibyte (1048576), held as a float.
    /// </summary>
    public const float UNIT_MEM = 1024 * 1024;

    /// <summary>
    /// Only a file name until Start prefixes Application.persistentDataPath and a slash, so writes
    /// before Start would use a relative path.
    /// </summary>
    public string LOG_FILE_PATH = "_profiler_log.txt";
    /// <summary>
    /// A measured second below this rate counts as a low sample, and every FPS_LIMIT_FIRST_TIME-th
    /// low sample raises eventFirst; a value of 0 or less turns off the whole check in Update.
    /// </summary>
    public int FPS_LIMIT_FIRST = 30;
    public int FPS_LIMIT_FIRST_TIME = 10;
    /// <summary>
    /// Stricter rate: seconds below it also go into the second list, and every
    /// FPS_LIMIT_SECOND_TIME-th one raises eventSecond. Both *_TIME values are used as modulus
    /// divisors, so they must be positive.
    /// </summary>
    public int FPS_LIMIT_SECOND = 20;
    public int FPS_LIMIT_SECOND_TIME = 5;

    public string eventFirst = "EVT_LESS_FPS_FIRST";
    public string eventSecond = "EVT_LESS_FPS_SECOND";
    /// <summary>
    /// Round-trip time in milliseconds from the last Ping that finished within PingConnect's wait
    /// limit.
    /// </summary>
    public int pingTime = 0;

    public bool isStartListener = false;
    /// <summary>
    /// When true, both low-rate events are held back, but samples are still counted and logged.
    /// </summary>
    public bool isEnergyCons = false;

    /// <summary>
    /// Enables the in-memory sample list, the file rows and the log panel drawn by GameProfilerGUI.
    /// </summary>
    public bool isOpenRecord = false;
    /// <summary>
    /// Checked every Update: true adds a GameProfilerGUI component, false destroys it.
    /// </summary>
    public bool isOpenGUI = false;

    /// <summary>
    /// mLastInterval is the start of the current window in unscaled real time, and mFrames counts
    /// the frames seen since then.
    /// </summary>
    private float mUpdateInterval = 1.0f;
    private float mLastInterval = 0;
    private int mFrames = 0;

    private float mFps = 0;
    private float mMs = 0;
    public int fontSizeFps = 30;
    public int fontSizeLog = 20;

    private GUIStyle mStyle = new GUIStyle();
    private Vector2 mLogScroll = Vector2.zero;
    private List<string> mLogList = new List<string>();

    /// <summary>
    /// Each list is used only for its Count, which counts low samples since the last window that
    /// reached FPS_LIMIT_FIRST.
    /// </summary>
    private List<float> mFpsLimitFirst = new List<float>();
    private List<float> mFpsLimitSecond = new List<float>();
    /// <summary>
    /// Flips on every recorded sample so that a file row is written for every other low second,
    /// while mLogList gets every one.
    /// </summary>
    private bool mLastLog = false;

    /// <summary>
    /// One shared static list that GetPlayerCount overwrites and returns on each call, so callers
    /// that keep the reference see it change.
    /// </summary>
    private static List<int> countPlayer = new List<int>() { 0, 0 };
    /// <summary>
    /// Ensures the device banner and column titles are written once per instance, before the first
    /// data row.
    /// </summary>
    private bool mIsInited = false;

    private GameProfilerGUI compGUI = null;

    private void Awake()
    {
        Instance = this;
        // The assets are loaded only when all five fields are unassigned; if any one was set in
        // the Inspector, none is loaded.
        if(rendererData == null && effectData == null && uiData == null && uiwaterData == null && huanjingData == null)
        {
            rendererData = Resources.Load("urp/URPAsset_Renderer") as ForwardRendererData;
            RefreshRendererFeature(rendererData);
            effectData = Resources.Load("urp/URPAsset_Effect") as ForwardRendererData;
            RefreshRendererFeature(effectData);
            uiData = Resources.Load("urp/URPAsset_UI") as ForwardRendererData;
            RefreshRendererFeature(uiData);
            uiwaterData = Resources.Load("urp/URPAsset_UIWater") as ForwardRendererData;
            RefreshRendererFeature(uiwaterData);
            huanjingData = Resources.Load("urp/URPAsset_HuanJing") as ForwardRendererData;
            RefreshRendererFeature(huanjingData);
        }
    }

    /// <summary>
    /// In the editor, calls SetActive twice on each feature so its active state ends where it
    /// started, then marks the asset dirty; in a player, does nothing.
    /// </summary>
    private void RefreshRendererFeature(ForwardRendererData data)
    {
        if (Application.isEditor)
        {
            foreach (var item in data.rendererFeatures)
            {
                item.SetActive(!item.isActive);
                item.SetActive(!item.isActive);
            }
            data.SetDirty();
        }
    }

    private void Start()
    {
        LOG_FILE_PATH = Application.persistentDataPath + "/" + LOG_FILE_PATH;
        // Uses realtimeSinceStartup so the measurement ignores Time.timeScale.
        mLastInterval = Time.realtimeSinceStartup;
        mFrames = 0;
    }

    private void Update()
    {
        ++mFrames;

        float timeNow = Time.realtimeSinceStartup;
        // The window closes on the first frame after at least mUpdateInterval seconds. Example: 58
        // frames over 1.02 s give mFps ≈ 56.86 and mMs ≈ 17.59.
        if (timeNow > mLastInterval + mUpdateInterval)
        {
            mFps = (float)mFrames / (timeNow - mLastInterval);
            // The floor on mFps keeps the division finite when no frames were counted.
            mMs = 1000.0f / Mathf.Max(mFps, 0.00001f);
            mFrames = 0;
            mLastInterval = timeNow;

            // Without the listener, with a disabled first limit, or with a window at or above
            // FPS_LIMIT_FIRST, control goes to the else branch, which clears both counts.
            if (isStartListener && FPS_LIMIT_FIRST > 0 && mFps < FPS_LIMIT_FIRST)
            {
                bool isSecond = false;
                if (mFps < FPS_LIMIT_SECOND)
                {
                    mFpsLimitSecond.Add(mFps);
                    // With FPS_LIMIT_SECOND_TIME = 5, the 5th, 10th, 15th… sub-limit seconds fire
                    // eventSecond. This list is not cleared while the rate stays between the two
                    // limits, so those seconds need not be consecutive.
                    if (mFpsLimitSecond.Count % FPS_LIMIT_SECOND_TIME == 0 && !isEnergyCons)
                    {
                        CLuaManager.getInstance().callFunction("HandleEvent", eventSecond, null);
                        isSecond = true;
                    }
                }

                mFpsLimitFirst.Add(mFps);
                // isSecond lets the stricter event win within one window. Example with defaults:
                // if ten straight seconds are all below 20, both counts reach 10; eventSecond
                // fires at 5 and 10, and eventFirst is skipped at 10.
                if (mFpsLimitFirst.Count % FPS_LIMIT_FIRST_TIME == 0 && !isEnergyCons && !isSecond)
                {
                    CLuaManager.getInstance().callFunction("HandleEvent", eventFirst, null);
                }

                if (isOpenRecord)
                {
                    if (Application.platform == RuntimePlatform.WindowsEditor)
                    {
                        // The part after '|' is the unformatted rate that DrawLog parses back.
                        // Only the Windows editor, Android and iOS branches record; other
                        // platforms add nothing.
                        mLogList.Add(System.DateTime.Now.ToString() + "  " + mFps.ToString("f2") + "/" + FPS_LIMIT_FIRST.ToString() + "|" + mFps.ToString());
                        if (mLastLog == false)
                        {
                            recordProfilerWindows();
                            mLastLog = true;
                        }
                        else
                        {
                            mLastLog = false;
                        }
                    }
                    if (Application.platform == RuntimePlatform.Android)
                    {
                        mLogList.Add(System.DateTime.Now.ToString() + "  " + mFps.ToString("f2") + "/" + FPS_LIMIT_FIRST.ToString() + "|" + mFps.ToString());
                        if (mLastLog == false)
                        {
                            recordProfilerAndroid();
                            mLastLog = true;
                        }
                        else
                        {
                            mLastLog = false;
                        }
                    }
                    if (Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        mLogList.Add(System.DateTime.Now.ToString() + "  " + mFps.ToString("f2") + "/" + FPS_LIMIT_FIRST.ToString() + "|" + mFps.ToString());
                        if (mLastLog == false)
                        {
                            recordProfilerIOS();
                            mLastLog = true;
                        }
                        else
                        {
                            mLastLog = false;
                        }
                    }
                }
            }
            else
            {
                if (mFpsLimitFirst.Count > 0)
                {
                    mFpsLimitFirst.Clear();
                }
                if (mFpsLimitSecond.Count > 0)
                {
                    mFpsLimitSecond.Clear();
                }
            }
        }

        if (isOpenGUI)
        {
            if (compGUI == null)
            {
                // The component's OnGUI does the drawing by calling DrawFPS and DrawLog on
                // Instance.
                compGUI = gameObject.AddComponent<GameProfilerGUI>();
            }
        }
        else
        {
            if (compGUI != null) Destroy(compGUI);
        }
    }

    /// <summary>
    /// Called from GameProfilerGUI.OnGUI. The colour follows the same thresholds as Update: red
    /// below FPS_LIMIT_SECOND, yellow below FPS_LIMIT_FIRST, otherwise white.
    /// </summary>
    public void DrawFPS()
    {
        if (mFps < FPS_LIMIT_SECOND)
        {
            mStyle.normal.textColor = Color.red;
        }
        else if (mFps < FPS_LIMIT_FIRST)
        {
            mStyle.normal.textColor = Color.yellow;
        }
        else
        {
            mStyle.normal.textColor = Color.white;
        }

        // Scales the font against a 720-pixel-high reference: fontSizeFps 30 on a 1080-high screen
        // gives 45. Labels start at 20% of the width and 90% of the height, and step down by 2.5%
        // of the height.
        mStyle.fontSize = (int)(fontSizeFps * ((float)Screen.height / 720.0f));
        int drawLeft = (int)((float)Screen.width * 0.2);
        int drawTop = (int)((float)Screen.height * 0.9);
        int drawOff = (int)((float)Screen.height * 0.025);

        List<int> countData = GetPlayerCount();
        GUILayout.BeginVertical();
        GUI.Label(new Rect(drawLeft, drawTop, 200.0f, 20.0f), string.Format("{0}ms {1}FPS", mMs.ToString("f1"), mFps.ToString("f2")), mStyle);
        GUI.Label(new Rect(drawLeft, drawTop + drawOff, 200.0f, 20.0f), string.Format("{0} {1}", Screen.width, Screen.height), mStyle);
        // Index 1 holds the avatars on layer 14 or 18, and index 0 holds all avatars of type 1;
        // see GetPlayerCount.
        GUI.Label(new Rect(drawLeft, drawTop + drawOff * 2, 200.0f, 20.0f), string.Format("count：{0}", countData[1]), mStyle);
        GUI.Label(new Rect(drawLeft, drawTop + drawOff * 3, 200.0f, 20.0f), string.Format("total：{0}", countData[0]), mStyle);
        GUILayout.EndVertical();
    }

    public void DrawLog()
    {
        // Recounts every entry on each OnGUI call by parsing the text after '|'. A rate below
        // FPS_LIMIT_SECOND counts only as red, so the yellow total covers just the band between
        // the two limits.
        if (mLogList == null || mLogList.Count == 0) return;
        mStyle.fontSize = fontSizeLog;
        GUILayout.Space(140.0f);
        GUILayout.Label("log path == " + LOG_FILE_PATH, mStyle);
        GUILayout.BeginVertical("Box");
        mLogScroll = GUILayout.BeginScrollView(mLogScroll);
        int logCountYellow = 0;
        int logCountRed = 0;
        for (int i = 0; i < mLogList.Count; i++)
        {
            float fps = float.Parse(mLogList[i].Split('|')[1]);
            if (fps < FPS_LIMIT_SECOND)
            {
                logCountRed++;
            }
            else if (fps < FPS_LIMIT_FIRST)
            {
                logCountYellow++;
            }
        }
        mStyle.normal.textColor = Color.yellow;
        GUILayout.Label("less " + FPS_LIMIT_FIRST.ToString() + " fps count == " + logCountYellow.ToString(), mStyle);
        mStyle.normal.textColor = Color.red;
        GUILayout.Label("less " + FPS_LIMIT_SECOND.ToString() + " fps count == " + logCountRed.ToString(), mStyle);
        GUILayout.EndScrollView();
        GUILayout.EndVertical();
    }

    /// <summary>
    /// Uses fixed figures instead of device queries: 8 GiB for both memory columns (shown as
    /// "8192M"), "Windows" for the identity strings, LAN reachability and a 100% battery.
    /// </summary>
    private void recordProfilerWindows()
    {
        if (!mIsInited)
        {
            string memTolStr = size2string(8L * 1024 * 1024 * 1024);
            string deviceSystemStr = "Windows";
            string deviceModelStr = "Windows";
            string deviceNameStr = "Windows";
            string deviceTypeStr = System.Enum.GetName(typeof(DeviceType), DeviceType.Unknown);
            string deviceUIDStr = "Windows";

            writeDevice(memTolStr, deviceSystemStr, deviceModelStr, deviceNameStr, deviceTypeStr, deviceUIDStr);
            writeTitle();

            mIsInited = true;
        }

        string strFPS = mFps.ToString("f2");
        string strCPU = mMs.ToString("f2");
        string strMemUse = size2string(8L * 1024 * 1024 * 1024);
        string strMemAva = size2string(8L * 1024 * 1024 * 1024);
        string strDeviceNet = System.Enum.GetName(typeof(NetworkReachability), NetworkReachability.ReachableViaLocalAreaNetwork);
        string strBattery = "100%";

        writeLog(strFPS, strCPU, strMemUse, strMemAva, strDeviceNet, strBattery);
    }

    /// <summary>
    /// Reads the device identity from AndroidUtil only for the banner on the first call; after
    /// that, each call adds one row with the current memory, network and battery.
    /// </summary>
    private void recordProfilerAndroid()
    {
        if (!mIsInited)
        {
            string memTolStr = size2string(AndroidUtil.GetTotalMemory());
            string deviceSystemStr = AndroidUtil.GetOperatingSystem();
            string deviceModelStr = AndroidUtil.GetDeviceModel();
            string deviceNameStr = AndroidUtil.GetDeviceName();
            string deviceTypeStr = System.Enum.GetName(typeof(DeviceType), AndroidUtil.GetDeviceType());
            string deviceUIDStr = AndroidUtil.GetDeviceUID();

            writeDevice(memTolStr, deviceSystemStr, deviceModelStr, deviceNameStr, deviceTypeStr, deviceUIDStr);
            writeTitle();

            mIsInited = true;
        }

        string strFPS = mFps.ToString("f2");
        string strCPU = mMs.ToString("f2");
        string strMemUse = size2string(AndroidUtil.GetCurProgressUsedMemory());
        string strMemAva = size2string(AndroidUtil.GetAvailableMemory());
        string strDeviceNet = System.Enum.GetName(typeof(NetworkReachability), AndroidUtil.GetNetworkReachability());
        // The battery number from AndroidUtil is written as returned, with "%" appended.
        string strBattery = AndroidUtil.GetBatteryLevel().ToString() + "%";

        writeLog(strFPS, strCPU, strMemUse, strMemAva, strDeviceNet, strBattery);
    }

    /// <summary>
    /// Same sequence as the Android method, but with values from iosUtil; the battery reading is
    /// written unscaled, with "%" appended.
    /// </summary>
    private void recordProfilerIOS()
    {
        if (!mIsInited)
        {
            string memTolStr = size2string(iosUtil.GetTotalMemory());
            string deviceSystemStr = iosUtil.GetOperatingSystem();
            string deviceModelStr = iosUtil.GetDeviceModel();
            string deviceNameStr = iosUtil.GetDeviceName();
            string deviceTypeStr = System.Enum.GetName(typeof(DeviceType), iosUtil.GetDeviceType());
            string deviceUIDStr = iosUtil.GetDeviceUID();

            writeDevice(memTolStr, deviceSystemStr, deviceModelStr, deviceNameStr, deviceTypeStr, deviceUIDStr);
            writeTitle();

            mIsInited = true;
        }

        string strFPS = mFps.ToString("f2");
        string strCPU = mMs.ToString("f2");
        string strMemUse = size2string(iosUtil.GetCurProgressUsedMemory());
        string strMemAva = size2string(iosUtil.GetAvailableMemory());
        string strDeviceNet = System.Enum.GetName(typeof(NetworkReachability), iosUtil.GetNetworkReachability());
        string strBattery = iosUtil.GetBatteryLevel().ToString() + "%";

        writeLog(strFPS, strCPU, strMemUse, strMemAva, strDeviceNet, strBattery);
    }

    /// <summary>
    /// Writes a banner framed by rule lines. Its labels are Chinese for total memory, system,
    /// model, name, type and UID.
    /// </summary>
    private void writeDevice(string memTolStr, string deviceSystemStr, string deviceModelStr, string deviceNameStr, string deviceTypeStr, string deviceUIDStr)
    {
        string dev = string.Empty;
        dev += string.Format("\n=======================================================================");
        dev += string.Format("\n总内存：" + memTolStr + "   系统：" + deviceSystemStr + "   型号：" + deviceModelStr + "   名称：" + deviceNameStr + "   类型：" + deviceTypeStr + "   UID：" + deviceUIDStr);
        dev += string.Format("\n=======================================================================");
        saveLog(dev);
    }

    /// <summary>
    /// The title columns are left-aligned and padded to 26/18/18/16/16/38/18 characters, while
    /// writeLog pads rows to 30/20/20/20/20/40/20.
    /// </summary>
    private void writeTitle()
    {
        string title = string.Format("\n{0, -26}{1, -18}{2, -18}{3, -16}{4, -16}{5, -38}{6, -18}", "当前时间", "FPS帧率", "CPU时间(ms)", "占用内存", "可用内存", "网络", "电量");
        saveLog(title);
    }

    /// <summary>
    /// Each row starts with "\n" and the current local time, so successive appends form separate
    /// lines.
    /// </summary>
    private void writeLog(string strFPS, string strCPU, string strMemUse, string strMemAva, string strDeviceNet, string strBattery)
    {
        string profiler = string.Format("\n{0, -30}{1, -20}{2, -20}{3, -20}{4, -20}{5, -40}{6, -20}", System.DateTime.Now, strFPS, strCPU, strMemUse, strMemAva, strDeviceNet, strBattery);
        saveLog(profiler);
    }

    /// <summary>
    /// On the first write, creates the file with a UTF-8 "Create Time" line. Every call then opens
    /// the file in append mode, writes the UTF-8 bytes and closes it through the using block.
    /// </summary>
    private void saveLog(string log)
    {
        if (!System.IO.File.Exists(LOG_FILE_PATH))
        {
            System.IO.File.WriteAllText(LOG_FILE_PATH, "Create Time =============== " + System.DateTime.Now.ToString() + "\n\n", System.Text.Encoding.UTF8);
        }
        using (System.IO.FileStream fs = new System.IO.FileStream(LOG_FILE_PATH, System.IO.FileMode.Append))
        {
            byte[] data = System.Text.Encoding.UTF8.GetBytes(log);
            fs.Write(data, 0, data.Length);
        }
    }

    /// <summary>
    /// The comparisons are strict: 1048576 bytes gives "1024K", not "1M". 1536 gives "1.5K", 0
    /// gives "0B", and the ### pattern drops trailing zeros.
    /// </summary>
    private string size2string(long size)
    {
        string str = "";
        if (size > 1024 * 1024)
        {
            str = string.Format("{0:###.##}", (size / 1024f / 1024f)) + "M";
        }
        else if (size > 1024)
        {
            str = string.Format("{0:###.##}", (size / 1024f)) + "K";
        }
        else
        {
            str = size.ToString() + "B";
        }
        return str;
    }

    /// <summary>
    /// Android's reading is returned as is, and iOS's is multiplied by 100 and truncated, so 0.57
    /// becomes 57. Any other platform reports 100.
    /// </summary>
    public static int GetBattery()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            return AndroidUtil.GetBatteryLevel();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return (int)(iosUtil.GetBatteryLevel() * 100f);
        }
        else
        {
            return 100;
        }
    }

    /// <summary>
    /// Returns 4 only on Android or iOS when the network is reachable via LAN. Every other case,
    /// including the editor, returns 1.
    /// </summary>
    public static int GetWifi()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (AndroidUtil.GetNetworkReachability() == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return 4;
            }
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (iosUtil.GetNetworkReachability() == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return 4;
            }
        }
        return 1;
    }

    /// <summary>
    /// Counts avatars whose avatarType is 1 into index 0, and counts those on layer 14 or 18 into
    /// index 1. Null entries are skipped, and a missing manager leaves both at 0.
    /// </summary>
    public static List<int> GetPlayerCount()
    {
        countPlayer[0] = 0;
        countPlayer[1] = 0;
        CAvatarManager avatarMgr = CAvatarManager.getInstance();
        if (avatarMgr != null)
        {
            foreach (var item in avatarMgr.m_dicAvatar)
            {
                if (item.Value != null && item.Value.avatarType == 1)
                {
                    countPlayer[0] += 1;
                    if (item.Value.gameObject.layer == 14 || item.Value.gameObject.layer == 18)
                    {
                        countPlayer[1] += 1;
                    }
                }
            }
        }
        return countPlayer;
    }

    public void CheckPing(string mIp)
    {
        // StopAllCoroutines cancels a pending ping, and any other coroutine running on this
        // component, before the new one starts.
        StopAllCoroutines();
        StartCoroutine(PingConnect(mIp));
    }

    /// <summary>
    /// A DNS failure logs an error and ends the coroutine. Otherwise the first resolved address is
    /// pinged.
    /// </summary>
    IEnumerator PingConnect(string mIp)
    {
        IPAddress[] address;
        try
        {
            address = Dns.GetHostAddresses(mIp);
        }
        catch (System.Exception)
        {
            DB.LogError("ping...有异常");
            yield break;
        }

        string ip = address[0].ToString();
        Ping ping = new Ping(ip);
        int nTime = 0;
        // Polls every 0.1 s. The check runs after each wait, so the loop gives up silently on the
        // 22nd wait (about 2.2 s) without sending an event.
        while (!ping.isDone)
        {
            yield return new WaitForSeconds(0.1f);
            if (nTime > 20)
            {
                nTime = 0;
                yield break;
            }
            nTime++;
        }
        if (ping.isDone)
        {
            pingTime = ping.time;
            // Sends the round-trip milliseconds to Lua as "MAINVIEW_SHOW_PING".
            CLuaManager.getInstance().callFunction("HandleEvent", "MAINVIEW_SHOW_PING", pingTime);
            yield return ping.time;
        }
    }

    public void SetFrameLimit(int pFrame)
    {
        // On a simulator the requested rate is replaced with 50, and the result is stored in
        // GlobalPath before it is applied.
        if (Util.IsSimulator())
            pFrame = 50;

        GlobalPath.frameLimit = pFrame;
        Application.targetFrameRate = GlobalPath.frameLimit;
    }

    public void OpenAntiAlasing(int level)
    {
        // Passes the value to CUniversalRP.Modify under the serialized field name "m_MSAA";
        // SetRenderScale below does the same with "m_RenderScale", widening the value to double.
        CUniversalRP.Modify("m_MSAA", level);
    }

    public void SetRenderScale(float scale)
    {
        CUniversalRP.Modify("m_RenderScale", (double)scale);
    }

    public void OpenAnisotropic(bool open)
    {
        if (open)
        {
            QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
        }
        else
        {
            QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
        }
    }

    public void SetTextureQuality(int level)
    {
        // 0 keeps full-resolution textures, and each further level halves the largest mip used.
        QualitySettings.masterTextureLimit = level;
    }

    public static void SetFogEnable(bool enable)
    {
        // Toggles Unity's built-in scene fog, which is separate from the ScenceFog renderer
        // feature handled by SetVolumFog.
        RenderSettings.fog = enable;
    }

    public static bool GetFogEnable()
    {
        return RenderSettings.fog;
    }

    public void SetVolumBlur(bool enabled)
    {
        // Blur and bloom are set on both the main and HuanJing renderers, but their getters read
        // only the main renderer.
        FeaturesActiveSet(ForwardRendererType.Renderer, typeof(KavasBlurFeature).FullName, enabled);
        FeaturesActiveSet(ForwardRendererType.HuanJing, typeof(KavasBlurFeature).FullName, enabled);
    }

    public bool GetVolumBlur()
    {
        return FeaturesActiveGet(ForwardRendererType.Renderer, typeof(KavasBlurFeature).FullName);
    }

    public void SetVolumBloom(bool enabled)
    {
        FeaturesActiveSet(ForwardRendererType.Renderer, typeof(VeryGoodBloom).FullName, enabled);
        FeaturesActiveSet(ForwardRendererType.HuanJing, typeof(VeryGoodBloom).FullName, enabled);
    }

    public bool GetVolumBloom()
    {
        return FeaturesActiveGet(ForwardRendererType.Renderer, typeof(VeryGoodBloom).FullName);
    }

    public void SetVolumFog(bool enabled)
    {
        FeaturesActiveSet(ForwardRendererType.Renderer, typeof(ScenceFog).FullName, enabled);
    }

    public bool GetVolumFog()
    {
        return FeaturesActiveGet(ForwardRendererType.Renderer, typeof(ScenceFog).FullName);
    }

    public void SetVolumHJRender(bool enabled)
    {
        FeaturesActiveSet(ForwardRendererType.HuanJing, typeof(HJRenderFeature).FullName, enabled);
    }

    public bool GetVolumHJRender()
    {
        return FeaturesActiveGet(ForwardRendererType.HuanJing, typeof(HJRenderFeature).FullName);
    }

    public ForwardRendererData rendererData;
    public ForwardRendererData effectData;
    public ForwardRendererData uiData;
    public ForwardRendererData uiwaterData;
    public ForwardRendererData huanjingData;
    /// <summary>
    /// An unmatched enum value falls to default and keeps rendererData. Type.GetType with a
    /// FullName that is not assembly-qualified searches only the calling assembly and mscorlib, so
    /// a feature type must live in this assembly to match. Every matching feature is changed before
    /// the asset is marked dirty.
    /// </summary>
    public void FeaturesActiveSet(ForwardRendererType rendererType,string featureType, bool enabled)
    {
        ForwardRendererData renderData = rendererData;
        switch (rendererType)
        {
            case ForwardRendererType.Renderer:
                renderData = rendererData;
                break;
            case ForwardRendererType.Effect:
                renderData = effectData;
                break;
            case ForwardRendererType.UI:
                renderData = uiData;
                break;
            case ForwardRendererType.UIWater:
                renderData = uiwaterData;
                break;
            case ForwardRendererType.HuanJing:
                renderData = huanjingData;
                break;
            default:
                break;
        }
        foreach (var item in renderData.rendererFeatures)
        {
            if (item.GetType() == System.Type.GetType(featureType))
            {
                item.SetActive(enabled);
            }
        }
        renderData.SetDirty();
    }

    /// <summary>
    /// Picks the asset the same way as FeaturesActiveSet. Returns the active state of the first
    /// matching feature, or false when none matches.
    /// </summary>
    public bool FeaturesActiveGet(ForwardRendererType rendererType, string featureType)
    {
        ForwardRendererData renderData = rendererData;
        switch (rendererType)
        {
            case ForwardRendererType.Renderer:
                renderData = rendererData;
                break;
            case ForwardRendererType.Effect:
                renderData = effectData;
                break;
            case ForwardRendererType.UI:
                renderData = uiData;
                break;
            case ForwardRendererType.UIWater:
                renderData = uiwaterData;
                break;
            case ForwardRendererType.HuanJing:
                renderData = huanjingData;
                break;
            default:
                break;
        }
        foreach (var item in renderData.rendererFeatures)
        {
            if (item.GetType() == System.Type.GetType(featureType))
            {
                return item.isActive;
            }
        }
        return false;
    }

    /// <summary>
    /// Creates the tool only when no object named "Reporter" exists, and keeps it across scene
    /// loads. While its GUI is open, a mask panel blocks UI input and the joystick object is
    /// hidden.
    /// </summary>
    public static void CreateReporter()
    {
        if (GameObject.Find("Reporter") == null)
        {
            GameObject go = Object.Instantiate(Resources.Load("Reporter")) as GameObject;
            go.name = "Reporter";
            go.SetActive(true);
            Object.DontDestroyOnLoad(go);
            go.GetComponent<Reporter>().onGUIStateChange += (state) =>
            {
                if (state)
                    CreateMaskPanel();
                else
                    DestroyMaskPanel();

                if (CJoySystem.getInstance() != null)
                    CJoySystem.getInstance().gameObject.SetActive(!state);
            };
            Debug.Log("GameProfiler.CreateReporter");
        }
    }

    /// <summary>
    /// Same pattern as CreateReporter, driven by GestureOperation's state change.
    /// </summary>
    public static void CreateHierarchyInspector()
    {
        if (GameObject.Find("HierarchyInspector") == null)
        {
            GameObject go = Object.Instantiate(Resources.Load("HierarchyInspector")) as GameObject;
            go.name = "HierarchyInspector";
            go.SetActive(true);
            Object.DontDestroyOnLoad(go);
            go.GetComponent<GestureOperation>().onStateChange += (state) =>
            {
                if (state)
                    CreateMaskPanel();
                else
                    DestroyMaskPanel();

                if (CJoySystem.getInstance() != null)
                    CJoySystem.getInstance().gameObject.SetActive(!state);
            };
            Debug.Log("GameProfiler.CreateHierarchyInspector");
        }
    }

    /// <summary>
    /// Adds an NGUI panel under "UI Root" at depth 500, with a render queue starting at 5000. It
    /// holds a 4000×4000 widget and box collider that cover the screen and take input, with the
    /// layer set to "Back2d". Each call adds another panel.
    /// </summary>
    public static void CreateMaskPanel()
    {
        GameObject UIRoot = GameObject.Find("UI Root");

        GameObject widgetRootObj = new GameObject("MaskPanel", typeof(UIPanel));
        widgetRootObj.transform.SetParent(UIRoot.transform);
        widgetRootObj.transform.localPosition = Vector3.zero;
        widgetRootObj.transform.localEulerAngles = Vector3.zero;
        widgetRootObj.transform.localScale = Vector3.one;
        UIPanel panel = widgetRootObj.GetComponent<UIPanel>();
        panel.depth = 500;
        panel.renderQueue = UIPanel.RenderQueue.StartAt;
        panel.startingRenderQueue = 5000;

        GameObject widgetObj = new GameObject("Widget", typeof(UIWidget), typeof(BoxCollider));
        widgetObj.transform.SetParent(widgetRootObj.transform);
        widgetObj.transform.localPosition = Vector3.zero;
        widgetObj.transform.localEulerAngles = Vector3.zero;
        widgetObj.transform.localScale = Vector3.one;
        UIWidget widget = widgetObj.GetComponent<UIWidget>();
        widget.width = 4000;
        widget.height = 4000;
        widget.autoResizeBoxCollider = true;
        BoxCollider collider = widgetObj.GetComponent<BoxCollider>();
        collider.center = Vector3.zero;
        collider.size = new Vector3(4000, 4000, 1);
        UtilGameObject.ChangeLayerRecursively(widgetRootObj.transform, LayerMask.NameToLayer("Back2d"));
    }

    public static void DestroyMaskPanel()
    {
        // transform.Find returns the first direct child named "MaskPanel", so each call removes
        // one panel.
        GameObject obj = GameObject.Find("UI Root").transform.Find("MaskPanel")?.gameObject;
        if (obj != null)
        {
            Destroy(obj);
        }
    }
}

/// <summary>
/// Added and destroyed by GameProfiler.Update according to isOpenGUI; draws the FPS block every
/// OnGUI, plus the log panel when recording is on.
/// </summary>
public class GameProfilerGUI : MonoBehaviour
{
    void OnGUI()
    {
        if (GameProfiler.Instance == null)
        {
            Destroy(this);
            return;
        }
        GameProfiler.Instance.DrawFPS();
        if (GameProfiler.Instance.isOpenRecord)
        {
            GameProfiler.Instance.DrawLog();
        }
    }
}
