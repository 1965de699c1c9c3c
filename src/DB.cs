/*
 * Provides logging helpers and a global log sink. The static Log, LogWarning and LogError wrappers
 * add a timestamp and are muted by IsActive. The single DB component, created on the main camera
 * by getInstance, subscribes to Application.logMessageReceived in Start. Outside the editor it
 * appends every message to output_log.txt, and while IsActiveHttp is set it reports errors and
 * exceptions to GlobalPath.LogUrl as HTTP GET requests. Reports pass an ignore list, a time
 * throttle, a per-run cap and MD5 deduplication, and Update clears the deduplication cache each
 * time reporting is switched on.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using System.Text;
using UnityEngine.Networking;
using System.Collections.Generic;

[SLua.CustomLuaClass]
public class DB : MonoBehaviour {

    public enum ClientQuality { high = 1, middle = 2, low = 3 }//手机性能(1高2中3低)

    private long mLastSendTimeHttp = 1;
    /// <summary>
    /// Counts DB.LogError calls made while HTTP reporting is on. Each entry makes the next error
    /// that reaches this check in LogCallbackHandlerHttp be skipped and consumed, so these messages
    /// aren't reported.
    /// </summary>
    private List<int> mLocalLogError = new List<int>();
    /// <summary>
    /// Keys are the MD5 of "condition:stackTrace" for each report sent, and the values are empty.
    /// </summary>
    private Dictionary<string, string> mHttpLogCache = new Dictionary<string, string>();
    private bool mLastActiveHttp = false;
    //忽略的日志列表ignoreList,如带有该内容，则不上报
    public static List<string> ignoreList = new List<string> { "Failed to open file", "Unable to open archive file", "WWW.AssetBundle is null",
                                                "Non-convex MeshCollider","is denied", "An invalid object handle was used","public.netimpl.aoievent:73" };
    private static DB mInstance = null;
    public static int HTTP_COUNT_MAX = 1000;//单次运行发送文件个数上限
    public static int HTTP_INTERVAL = 1;//相邻两次上报间隔时间

    public static bool IsActive = true;//是否记录文件所有(包括Debug.Log,Waring,Error)
    public static bool IsActiveHttp = false;//是否打开http上报

    public static void AddIgnoreItem(string ignoreItem)
    {
        if (!ignoreList.Contains(ignoreItem))
        {
            ignoreList.Add(ignoreItem);
        }
    }

    /// <summary>
    /// 10 * 1024 * 1024 = 10,485,760 bytes. A log file at or above this size is restarted with a
    /// fresh header.
    /// </summary>
    private static int LOG_FILE_SIZE = 10 * 1024 * 1024;

    public static void Log(string pMessage, int pChannel = 0) {
        if (!IsActive) {
            return;
        }
        Debug.Log(DateTime.Now.ToString() + " -> Log: " + pMessage + "\n");
    }

    public static void LogWarning(string pMessage, int pChannel = 0) {
        if (!IsActive) {
            return;
        }
        Debug.LogWarning(DateTime.Now.ToString() + " -> Warning: " + pMessage + "\n");
    }

    public static void LogError(string pMessage, int pChannel = 0) {
        if (!IsActive)
        {
            return;
        }

        // mInstance must already exist when IsActiveHttp is true, because the skip counter lives
        // on the instance.
        if (IsActiveHttp)
        {
            //将要打印的Error信息加入到消除队列中区,如果有不是报错的打印信息
            mInstance.mLocalLogError.Add(1);
        }

        Debug.LogError(DateTime.Now.ToString() + " -> Error: 打印信息，不是报错： " + pMessage + "\n");
    }

    /// <summary>
    /// The component is added to the main camera's object, so CCamera must have a main camera
    /// before the first call.
    /// </summary>
    public static DB getInstance()
    {
        if (mInstance == null)
        {
            mInstance = CCamera.getInstance().mainCamera.gameObject.AddComponent<DB>();
        }
        return mInstance;
    }

    void Start()
    {
        //初始化为错误状态，保证第一次http连接
        mLastActiveHttp = !IsActiveHttp;
        AddListener();
    }

    void OnDestroy()
    {
        RemoveListener();
    }

    public void AddListener()
    {
        Application.logMessageReceived += LogCallbackHandler;
    }

    public void RemoveListener()
    {
        Application.logMessageReceived -= LogCallbackHandler;
    }

    public void Update()
    {
        #region 日志发送上报http 
        if(IsActiveHttp)
        {
            // Each switch from off to on clears the cache, which lets earlier errors be reported
            // again.
            if (!mLastActiveHttp)
            {
                mHttpLogCache.Clear();
                mLastActiveHttp = !mLastActiveHttp;
            }
        }
        else
        {
            if (mLastActiveHttp)
            {
                mLastActiveHttp = !mLastActiveHttp;
            }
        }
        #endregion
    }

    //记录日志回调方法：该方法有两个用途：1 记录日志到本地，2将日志上报到统计服务器
    void LogCallbackHandler(string condition, string stackTrace, LogType type){

        LogCallbackHandlerLocal(condition, stackTrace, type);

        LogCallbackHandlerHttp(condition, stackTrace, type);
    }

    //记录到本地
    void LogCallbackHandlerLocal(string condition, string stackTrace, LogType type)
    {
        #region 写到本地文件
        // Log, Warning and Assert messages obey IsActive, while errors and exceptions are always
        // written.
        if (LogType.Log == type || LogType.Warning == type || LogType.Assert == type) {
            if (!IsActive) {
                return;
            }
        }

        String file = "";
        if (Application.isEditor) {
            return;//日志请去 Unity 编辑器log查看
        } else {
            // Windows players write to the parent of the data folder, and other platforms use
            // persistentDataPath.
            if (Application.platform == RuntimePlatform.WindowsPlayer) {
                file = new DirectoryInfo(Application.dataPath).Parent.FullName + "/output_log.txt";
            } else {
                file = Application.persistentDataPath + "/output_log.txt";
            }
        }
        if (!Directory.Exists(Path.GetDirectoryName(file))) {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
        }

        if (!File.Exists(file)) {
            string desc = "Create Time =============== " + System.DateTime.Now.ToString() + "\n\n";
            File.WriteAllText(file, desc, Encoding.UTF8);
        } else {
            FileInfo info = new FileInfo(file);
            if (info.Length >= LOG_FILE_SIZE) {
                string desc = "Create Time =============== " + System.DateTime.Now.ToString() + "\n\n";
                File.WriteAllText(file, desc, Encoding.UTF8);
            }
        }

        // Each entry is appended as a newline, the log type and message, then the stack trace on
        // the next line.
        using (FileStream fs = new FileStream(file, FileMode.Append)) {
            var str = string.Format("\n{0} {1}\n{2}", type, condition, stackTrace);
            var b = Encoding.UTF8.GetBytes(str);
            fs.Write(b, 0, b.Length);
        }
        #endregion
    }
    //如果需要上报统计，调用该方法
    //上报统计
	void LogCallbackHandlerHttp(string condition, string stackTrace, LogType type)
    {
        // Checks run in order: URL and switch, cap, throttle, pending self-logged errors, ignore
        // list, then duplicate hash. Only a message that passes all of them records its hash and
        // is sent.
        if (LogType.Error == type || type == LogType.Exception)
        {
            if (string.IsNullOrEmpty(GlobalPath.LogUrl) || !IsActiveHttp)
            {
                return;
            }
            // The test is Count > HTTP_COUNT_MAX, so up to 1001 distinct reports can go out per
            // run.
            if (mHttpLogCache.Count > HTTP_COUNT_MAX)
            {
                return;
            }
            // Errors arriving within HTTP_INTERVAL of the last send, in the units Util.getS
            // returns, are dropped rather than queued.
            if (mLastSendTimeHttp>0 && Util.getS()-mLastSendTimeHttp < HTTP_INTERVAL)
            {
                return;
            }
            if (mInstance.mLocalLogError.Count > 0)
            {
                mInstance.mLocalLogError.RemoveAt(0);
                return;
            }

            //忽略日志
            foreach (string ignoreItem in ignoreList)
            {
				if (condition.Contains(ignoreItem)||stackTrace.Contains(ignoreItem)) {
					return;
				}
            }

            string error_info = string.Format("{0}:{1}",condition,stackTrace);

            string data_md5 = Util.GetMD5HashCode(error_info);
            if (mHttpLogCache.ContainsKey(data_md5))
            {
                return;
            }
            mHttpLogCache.Add(data_md5, "");
            try
            {
                var str = new StringBuilder();
                // error_info is URL-encoded; the other values are appended without URL encoding.
                str.Append("error_info=" + UnityWebRequest.EscapeURL(error_info));
                str.Append("&platform=" + GlobalPath.platform_macro);
                str.Append("&package_type=" + GlobalPath.package_type);
                str.Append("&channel=" + TELVATROInterface.Instance.GetChannelID());
                str.Append("&phone_model=" + PhoneInfo.Instance.GetModel());
                str.Append("&avail_memory=" + PhoneInfo.Instance.GetAvailMemory());
                str.Append("&system_version=" + PhoneInfo.Instance.GetOS());
                str.Append("&server_id=" + ServerConfig.serverId);
                str.Append("&server_name=" + ServerConfig.serverName);
                str.Append("&server_time=" + TimeManager.GetServerTime());
                str.Append("&role_id=" + RoleData.roleId);
                str.Append("&role_name=" + RoleData.nickname);
                str.Append("&role_level=" + RoleData.level);
                str.Append("&big_ver=" + GameData.getInstance().GetLocalValue(GameData.key_bigVersion));
                str.Append("&mini_ver=" + GameData.getInstance().GetLocalValue(GameData.key_miniVersion));
                string plat_str = "";
                // package_type 4, 5 and 6 map to "a", "i" and "y", and any other value sends an
                // empty plat.
                switch (GlobalPath.package_type)
                {
                    case 4:
                        plat_str = "a";
                        break;
                    case 5:
                        plat_str = "i";
                        break;
                    case 6:
                        plat_str = "y";
                        break;
                }
                str.Append("&plat=" + plat_str);
                StartCoroutine(LogCoroutine(GlobalPath.LogUrl + "?" + str.ToString()));
            }
            catch
            {
                // If building the query throws, the hash is removed so the same error can be
                // reported later. The send time below is still updated.
                mHttpLogCache.Remove(data_md5);
            }
            mLastSendTimeHttp = Util.getS();
        }
    }

    /// <summary>
    /// The response is not inspected, and CertHandler decides which server certificates are
    /// accepted.
    /// </summary>
    IEnumerator LogCoroutine(string url)
    {
        UnityWebRequest www = UnityWebRequest.Get(url);
        www.certificateHandler = new CertHandler();
        yield return www.SendWebRequest();
    }
    //如果没有用到Debug.LogError(condition); 内部调用Debug.Log();记录日志，但却没有记录到日志到http服务中，可显示调用下个方法
    public void SendLogByHttp(string condition, string stackTrace)
    {
        if (!IsActiveHttp)
        {
            return;
        }
        // The message is treated as LogType.Error, so it faces the same throttle, cap, ignore list
        // and deduplication.
        LogCallbackHandlerHttp(condition, stackTrace, LogType.Error);
    }

    public static void FilterLogType()
    {
        // With the filter set to Exception, the Unity logger passes only exception messages.
        Debug.unityLogger.filterLogType = LogType.Exception;
    }
    public static void EnableDebug(bool isEnabled)
    {
        Debug.unityLogger.logEnabled = isEnabled;
    }
}
