/*
 * Runs the startup resource update: it asks a permission endpoint whether updating is allowed,
 * fetches an update descriptor, then either offers a full app download or downloads per-version
 * file lists and the files they name into the Lua and asset-bundle folders. Control passes through
 * chained coroutines: BeginHotfixRunner, RequestHotfixCheck, ReHttpHotfixCheck, DownLoadHotfixZip
 * (directly or from an alert button), DownloadAssets, then three download coroutines draining one
 * shared queue. Results go to the two callbacks stored by BeginHotfix, and a skipped update is
 * reported as progress (1, 0, 1, 1). After a completed download the newest mini version is saved
 * and the component destroys itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

[SLua.CustomLuaClass]
public class CHotfixManagerNew : MonoBehaviour
{
    public static bool isCanHotfix = true; //是否可以可更新，后端控制，避免给苹果审核的版本通过代码更新
    /// <summary>
    /// Created lazily by getInstance and attached to the main camera's GameObject.
    /// </summary>
    public static CHotfixManagerNew m_instance;
    /// <summary>
    /// Both callbacks are set by BeginHotfix and most call sites invoke them without a null check,
    /// so BeginHotfix must run before any other step.
    /// </summary>
    private EVENT_ELEMENT_HOTFIX_PROGRESS m_onProgress;
    private EVENT_ELEMENT_HOTFIX_ERROR m_onError;
    /// <summary>
    /// m_totalSize sums the listed sizes of files still to download, and m_hasSize counts bytes
    /// actually written. m_hasSizeLast and m_lastUpdateTime snapshot the previous CallProgress for
    /// the speed figure.
    /// </summary>
    private long m_totalSize;
    private long m_hasSize;
    private long m_hasSizeLast;
    private long m_lastUpdateTime;
    /// <summary>
    /// Its Count is the completion target checked in UpdateDownLoadProgress.
    /// </summary>
    private List<HotfixFile> m_allFiles;
    private HotfixData hotfixData;
    /// <summary>
    /// Files waiting for a download coroutine. Failed files are put back at the front by reEnqueue.
    /// </summary>
    private Queue<HotfixFile> m_notDownQueue = new Queue<HotfixFile>();
    /// <summary>
    /// Files written to disk. The update is finished when this holds as many entries as m_allFiles.
    /// </summary>
    private Queue<HotfixFile> m_hasDownQueue = new Queue<HotfixFile>();

    /// <summary>
    /// The component starts disabled and is enabled by BeginHotfix and DownloadAsset.
    /// </summary>
    public static CHotfixManagerNew getInstance()
    {
        if (m_instance == null)
        {
            m_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CHotfixManagerNew>();
            m_instance.enabled = false;
        }
        return m_instance;
    }

    [SLua.DoNotToLua]
    public void CallProgress()
    {
        if (m_onProgress != null)
        {
            float percent = 0;
            if (m_totalSize > 0)
            {
                percent = Convert.ToSingle(m_hasSize) / Convert.ToSingle(m_totalSize);
            }
            int speed = 0;
            if (m_lastUpdateTime > 0)
            {
                var seconds = Convert.ToSingle(Math.Max(Util.getMs() - m_lastUpdateTime, Convert.ToInt64(Time.deltaTime * 1000)))/1000;
                speed = (int)((m_hasSize - m_hasSizeLast) / seconds);
            }
            m_hasSizeLast = m_hasSize;
            m_lastUpdateTime = Util.getMs();
            m_onProgress(percent, speed, m_hasSize, m_totalSize);
        }
    }

    public void BeginHotfix(EVENT_ELEMENT_HOTFIX_PROGRESS onProgress, EVENT_ELEMENT_HOTFIX_ERROR onError)
    {
        m_onProgress = onProgress;
        m_onError = onError;
        Debug.Log("开始热更请求");
        enabled = true;
        StartCoroutine(BeginHotfixRunner());
    }

    /// <summary>
    /// Makes up to three attempts 5 seconds apart. An attempt succeeds when there is no network
    /// error and the body is non-empty. A "res" value of 0 allows the update; any other value
    /// reports completion. A decode failure, a missing key, or an exception from the callbacks
    /// inside the try all report ApplyResultDecodeError.
    /// </summary>
    IEnumerator BeginHotfixRunner()
    {
        var respText = string.Empty;
        for (int i = 0; i < 3; i++)
        {
            Debug.Log("热更申请许可请求:" + GlobalPath.ApplyHotfixUrl);
            UnityWebRequest webRequest = UnityWebRequest.Get(GlobalPath.ApplyHotfixUrl);
            webRequest.certificateHandler = new CertHandler();
            webRequest.timeout = 30;
            yield return webRequest.SendWebRequest();
            if (!webRequest.isNetworkError && !UtilArray.IsNullOrEmpty(webRequest.downloadHandler.data))
            {
                respText = webRequest.downloadHandler.text;
                Debug.Log("@@@@@热更申请许可成功 ：" + respText);
                break;
            }
            Debug.LogError("@@@@@热更申请许可失败 " + i + "次 ：" + webRequest.responseCode + " : " + webRequest.error);
            yield return new WaitForSeconds(5);
        }
        if(UtilString.IsNullOrEmpty(respText))
        {
            m_onError(HotfixError.ApplyError);
            yield break;
        }
        try
        {
            Dictionary<string, object> dict = Util.Decode(respText);
            Debug.Log("ReCheckAudit.DataAsText: " + dict["res"]);
            isCanHotfix = UtilObject.ToInt32(dict["res"]) == 0;
            if (isCanHotfix)
            {
                StartCoroutine(RequestHotfixCheck());
            }
            else
            {
                m_onProgress(1, 0, 1, 1);
            }
        }
        catch
        {
            m_onError(HotfixError.ApplyResultDecodeError);
        }
    }

    /// <summary>
    /// Builds the descriptor query from the channel id (fixed at 3 for external test builds), the
    /// stored mini version and a millisecond timestamp. It tries up to three times. An empty result
    /// is still passed on, and ReHttpHotfixCheck reports it as HotfixDataError.
    /// </summary>
    IEnumerator RequestHotfixCheck()
    {
        int curVer = int.Parse(GameData.getInstance().GetLocalValue(GameData.key_bigVersion));
        int curVerMini = int.Parse(GameData.getInstance().GetLocalValue(GameData.key_miniVersion));
        string hotfixPath = string.Empty;
        if (GlobalPath.external_test == false)
        {
            hotfixPath = GlobalPath.HotfixUrl + "&channelid=" + (int)SDKPlatform.CUR_PLATFORM + "&lastsvn=" + curVerMini + "&flag=1" + "?r=" + Util.getMs();
        }
        else
        {
            hotfixPath = GlobalPath.HotfixUrl + "&channelid=" + 3 + "&lastsvn=" + curVerMini + "&flag=1" + "?r=" + Util.getMs();
        }
        Debug.Log("BeginHotfix Path: " + hotfixPath);
        CSendPoint.SendPointData(UtilObject.ToInt32(CSendPoint.POINT_TYPE.CHECK_HOTFIX));
        var respText = string.Empty;
        for (int i = 0; i < 3; i++)
        {
            WWW www = new WWW(hotfixPath);
            yield return www;
            if(UtilString.IsNullOrEmpty(www.error) && !UtilString.IsNullOrEmpty(www.text))
            {
                respText = www.text;
                break;
            }
            Debug.LogError("@@@@@subpackage_mgr =============== 热更参数获取失败 " + i + "次 ：" + www.error);
            yield return new WaitForSeconds(5);
        }
        ReHttpHotfixCheck(respText);
    }

    /// <summary>
    /// If the server's big version is greater than the stored one, a new app is required. Force
    /// offers only the app download; Selectable also passes DownLoadHotfixZip as the second button;
    /// any other type reports completion. Otherwise the resource update starts at once.
    /// </summary>
    void ReHttpHotfixCheck(string respText)
    {
        if(UtilString.IsNullOrEmpty(respText))
        {
            m_onError(HotfixError.HotfixDataError);
            return;
        }
        Debug.Log("ReHttpHotfixCheck.DataAsText: " + respText);
        
        hotfixData = new HotfixData(respText);
        if (hotfixData.flag == HotfixFlag.No) 
        {//是否需要热更
            m_onProgress(1, 0, 1, 1);
            return;
        }
        //资源是否需要大更
        string currentVer = GameData.getInstance().GetLocalValue(GameData.key_bigVersion);   //平台大版本，跟随母包
        if (hotfixData.bigVer > int.Parse(currentVer)) 
        {
            string url = hotfixData.newUrl;
            if (!string.IsNullOrEmpty(url))
            {
                if (hotfixData.type == HotfixType.Force)
                {
                    CLoginManager.ShowAlertUI("有新版本啦！\n更多的玩法和内容等着你哦！", "前往下载", OnDownLoadApp, null);
                }
                else if (hotfixData.type == HotfixType.Selectable)
                {
                    CLoginManager.ShowAlertUI("有新版本啦！\n更多的玩法和内容等着你哦！", "前往下载", OnDownLoadApp, DownLoadHotfixZip);
                }
                else
                {
                    m_onProgress(1, 0, 1, 1);
                }

            }
            else
            {
                m_onError(HotfixError.HotfixBigUrlError);
                Debug.LogError("Have big version but the url is null or not http: " + url);
            }
        }
        else
        {
            DownLoadHotfixZip(null);
        }
    }

    //资源需要大更，下载zip资源
    void DownLoadHotfixZip(GameObject go)
    {
        if (hotfixData.miniVerLast == 0)
        {
            m_onError(HotfixError.HotfixDataError);
            return;
        }

        if(hotfixData.totalSize == 0 || UtilArray.IsNullOrEmpty(hotfixData.miniVerList))
        {
            m_onProgress(1, 0, 1, 1);
            return;
        } //资源不需大更
        if (Application.isEditor)
        {
            // The editor always asks before downloading. A Windows player with package type 7
            // never asks, and WiFi downloads automatically.
            CLoginManager.ShowAlertUI("检查到有[00FF00]" + hotfixData.totalSize + " " + hotfixData.totalSizeUnit + "[-]可更新资源包\n请点击更新", "更新", OnDownLoadHotfixZip);
        }
        else if(Application.platform == RuntimePlatform.WindowsPlayer && GlobalPath.package_type == 7)
        {//Windows客户端默认更新资源不提示
            OnDownLoadHotfixZip(null);
        }
        else
        {//不是编辑器，非Windows客户端，检测网络环境
            if (PhoneInfo.Instance.GetNetworkType() == "WIFI")
            {//是Wifi，自动更新
                OnDownLoadHotfixZip(null);
            }
            else
            {//不是Wifi，手动点击更新
                // On other networks the player is asked only above 20 MB or for any GB size. For
                // example, "15 MB" downloads silently, "25 MB" prompts, and B or KB sizes never
                // prompt.
                bool show = false;
                if(hotfixData.totalSizeUnit == HotfixUnit.MB)
                {
                    if (hotfixData.totalSize > 20)
                        show = true;
                }
                else if(hotfixData.totalSizeUnit == HotfixUnit.GB)
                {
                    show = true;
                }
                if(show)
                    CLoginManager.ShowAlertUI("检查到有[00FF00]" + hotfixData.totalSize + " " + hotfixData.totalSizeUnit + "[-]可更新资源包\n请点击更新", "更新", OnDownLoadHotfixZip);
                else
                    OnDownLoadHotfixZip(null);
            }
        }
    }

    void OnEnterGame(GameObject go)
    {
        m_onProgress(1, 0, 1, 1);
    }

    /// <summary>
    /// Opens the new app URL and quits, so the update flow never reports completion on this path.
    /// </summary>
    void OnDownLoadApp(GameObject go)
    {
        Application.OpenURL(hotfixData.newUrl);
        Application.Quit();
    }

    void OnDownLoadHotfixZip(GameObject go)
    {
        // The tracking point is sent before any file list is requested.
        CSendPoint.SendPointData(UtilObject.ToInt32(CSendPoint.POINT_TYPE.CHECK_HOTFIX_START));
        StartCoroutine(DownloadAssets());
    }

    /// <summary>
    /// Visits mini versions in ascending order and, for each one, every HotfixResource value in
    /// enum order, reading "_FileList.txt" lines of "pathId|size[|md5]". Any list request error
    /// aborts the whole update with a quit prompt.
    /// </summary>
    IEnumerator DownloadAssets()
    {
        Dictionary<string, HotfixFile> allFiles = new Dictionary<string, HotfixFile>();   //所有资源
        foreach (int miniVer in hotfixData.miniVerList)
        {
            foreach (HotfixResource resource in Enum.GetValues(typeof(HotfixResource)))
            {
                //获取资源列表
                string url = EscapeCharacter(GlobalPath.HotfixUrlDownload + miniVer + "/" + resource + "/_FileList.txt");
                UnityWebRequest webRequest = UnityWebRequest.Get(url);
                webRequest.certificateHandler = new CertHandler();
                yield return webRequest.SendWebRequest();
                if (UtilString.IsNullOrEmpty(webRequest.error))
                {
                    if (UtilString.IsNullOrEmpty(webRequest.downloadHandler.text)) continue;
                    
                    // Splitting on '\r' and '\n' separately leaves empty entries between CRLF
                    // pairs, and those are skipped below.
                    string[] paths = webRequest.downloadHandler.text.Split("\r\n".ToCharArray());
                    for(int i =0;i<paths.Length;i++)
                    {
                        string path = paths[i];
                        if(UtilString.IsNullOrEmpty(path)) continue;
                       
                        string[] infos = path.Split('|');
                        string pathId = infos[0];
                        int fileSize = UtilObject.ToInt32(infos[1]);
                        string fileMD5 = "00000000000";
                        if (infos.Length > 2)
                        {
                            fileMD5 = infos[2];
                        }
                        var hotfixFile = new HotfixFile();
                        hotfixFile.url = GlobalPath.HotfixUrlDownload + miniVer + "/" + resource + "/" + pathId;
                        hotfixFile.url = hotfixFile.url.Replace("\\", "/");
                        switch (resource) //压缩包统一存放在对应资源的 lua(aasets)目录下
                        {
                            case HotfixResource.assets:
                                hotfixFile.savePath = GlobalPath.PATH_ASSETBUNDLE + pathId;
                                break;
                            case HotfixResource.lua:
                                hotfixFile.savePath = GlobalPath.PATH_LUA + pathId;
                                break;
                        }
                        string baseDir = resource == HotfixResource.lua ? GlobalPath.PATH_LUA : GlobalPath.PATH_ASSETBUNDLE;
                        // Entries whose save path resolves outside the target folder, such as ones
                        // climbing with "..", are logged and skipped.
                        if (!IsPathInside(baseDir, hotfixFile.savePath))
                        {
                            Debug.LogError("@@@@@subpackage_mgr =============== 热更文件路径无效 ：" + pathId);
                            continue;
                        }
                        hotfixFile.size = fileSize;
                        hotfixFile.md5 = fileMD5;
                        // Entries are keyed by pathId alone. A later version's entry replaces an
                        // earlier one, so the newest mini version wins, and an assets entry and a
                        // lua entry with the same pathId also replace each other.
                        if (!allFiles.ContainsKey(pathId))
                        {
                            allFiles.Add(pathId, hotfixFile);
                        }
                        else
                        {
                            allFiles[pathId] = hotfixFile;
                        }
                    }
                }
                else
                {
                    Debug.LogError("@@@@@subpackage_mgr =============== 热更文件清单下载失败 ：" + url);
                    CLoginManager.ShowAlertUI("热更清单下载失败\n请检查网络，重新启动游戏", "退出游戏", QuitGame);
                    m_onProgress(1, 0, 1, 1);
                    yield break;
                }
            }
        }

        if (UtilArray.IsNullOrEmpty(allFiles))
        {
            CLoginManager.ShowAlertUI("检测不到热更资源\n请检查网络，重新启动游戏", "退出游戏", QuitGame);
            m_onProgress(1, 0, 1, 1);
            yield break;
        } 
        //判断资源是否已存在
        List<string> alreadyList = new List<string>();
        foreach (KeyValuePair<string, HotfixFile> pair in allFiles)
        {
            // A file already on disk is skipped only when its computed MD5 equals the listed md5
            // string.
            if (File.Exists(pair.Value.savePath) && Util.ComputeMD5(pair.Value.savePath) == pair.Value.md5)   //已存在的文件不再下载
            {
                alreadyList.Add(pair.Key);
            }
        }
        foreach (string alreadyFile in alreadyList)
        {
            allFiles.Remove(alreadyFile);
        }
        // On this path the stored mini version is not updated, because DownLoadFinish is not
        // called.
        if (UtilArray.IsNullOrEmpty(allFiles))    //所有资源都已存在，不能进入下面的下载逻辑
        {
            Debug.Log("所有资源本地都已存在");
            m_onProgress(1, 0, 1, 1);
            yield break;
        } 
        
        m_totalSize = 0;
        // The total comes from listed sizes, while m_hasSize adds real response lengths, so the
        // percent compares actual bytes against listed bytes.
        foreach (var pair in allFiles)//v1.2.4 影响进度条的计算，与服务器下载进度无关
        {
            m_totalSize += pair.Value.size;
        }
        m_hasSize = 0;
        m_hasSizeLast = 0;
        m_allFiles = new List<HotfixFile>(allFiles.Values);
        // Orders by the integer value of resource, higher first. List.Sort is unstable, so equal
        // values keep no guaranteed order.
        m_allFiles.Sort((a, b) =>{
            var resourceA = (int)a.resource;
            var resourceB = (int)b.resource;
            if (resourceA == resourceB) return 0;
            return resourceA < resourceB ? 1 : -1;
        });
        // Both queues are rebuilt for each run, so counts from an earlier run do not carry over.
        m_notDownQueue = new Queue<HotfixFile>(m_allFiles);
        m_hasDownQueue = new Queue<HotfixFile>();

        CallProgress();
        DownloadAsset();
    }
    
    /// <summary>
    /// With nothing queued it finishes directly. Otherwise it enables the component and starts the
    /// download workers.
    /// </summary>
    private void DownloadAsset() //多协程完成文件下载
    {
        if(!UtilArray.IsNullOrEmpty(m_notDownQueue))
        {
            m_instance.enabled = true;
            AsyncDownloadAsset();
        }
        else
        {
            m_instance.enabled = false;
            DownLoadFinish();
        }
    }
    
    void AsyncDownloadAsset()
    {
        // Three coroutines share m_notDownQueue. All of them run on Unity's main thread,
        // interleaving only at yields.
        for (int i = 0; i < 3; i++)
        {
            StartCoroutine(AsyncDownloadCoroutine());
        }
    }
    
    IEnumerator AsyncDownloadCoroutine()
    {
        // A worker stops when it finds the queue empty, even while other workers still have
        // requests in flight. Completion is detected by count in UpdateDownLoadProgress, not by
        // workers ending.
        while (m_notDownQueue.Count > 0)
        {
            HotfixFile hotfixFile;
            lock (m_notDownQueue)
            {
                hotfixFile = m_notDownQueue.Dequeue();
            }

            UnityWebRequest webRequest = UnityWebRequest.Get(hotfixFile.url);
            webRequest.timeout = 30;
            webRequest.certificateHandler = new CertHandler();
            yield return webRequest.SendWebRequest();
            try
            {
                if (!string.IsNullOrEmpty(webRequest.error))
                {
                    Debug.LogError(string.Format("@@@@@hotfix_mgr =============== AsyncDownloadAsset fail : {0}\n{1}", webRequest.error, webRequest.url));
                    // A failed file goes back to the front of the queue, so the next dequeue
                    // retries it right away.
                    reEnqueue(hotfixFile);
                }
                else if (webRequest.isDone) //完成下载
                {
                    // A successful response is written and counted synchronously before this
                    // worker takes its next file.
                    UpdateDownLoadProgress(webRequest.downloadHandler.data.Length, webRequest.downloadHandler.data, hotfixFile);
                }
                else
                {
                    Debug.LogError(string.Format("@@@@@hotfix_mgr =============== AsyncDownloadAsset is not done ", webRequest.url));
                    reEnqueue(hotfixFile);
                }
            }
            catch (Exception ex)
            {
                Debug.LogError(string.Format("@@@@@hotfix_mgr =============== AsyncDownloadAsset exception : {0}\n{1}", ex, webRequest.url));
                reEnqueue(hotfixFile);
            }
            finally
            {
                webRequest.Dispose();
            }
        }
        Debug.Log(string.Format("@@@@@hotfix_mgr =============== 下载协程结束，未下载数量：{0}，已下载数量：{1}，总数量：{2}",m_notDownQueue.Count,m_hasDownQueue.Count,m_allFiles.Count));
    }

    /// <summary>
    /// Writes the whole response to savePath, creating the folder if needed, and adds its length to
    /// m_hasSize. Zip files are then extracted next to the archive using the Lua key. For example,
    /// with 40 queued files, the 40th completed write calls DownLoadFinish instead of CallProgress.
    /// </summary>
    void UpdateDownLoadProgress(int fragmentsLength, byte[] fragments, HotfixFile hotfixFile)
    {
        string dir = Path.GetDirectoryName(hotfixFile.savePath);  //文件目录
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir); 
        }
        File.WriteAllBytes(hotfixFile.savePath, fragments);  //存储压缩包
        m_hasSize += fragmentsLength;
        //解压
        if (hotfixFile.savePath.EndsWith(GlobalPath.Extension_Zip))  //解压压缩包
        {
            switch (hotfixFile.resource)
            {
                case HotfixResource.assets:
                    hotfixFile.savePath.Replace(GlobalPath.Extension_Zip, GlobalPath.Extension_Asset);
                    break;
                case HotfixResource.lua:
                    hotfixFile.savePath.Replace(GlobalPath.Extension_Zip, GlobalPath.Extension_Lua);
                    break;
            }
            UtilityZip.UnzipFile(hotfixFile.savePath, Path.GetDirectoryName(hotfixFile.savePath), GlobalPath.lua_encry_key);
        }

        m_hasDownQueue.Enqueue(hotfixFile);//完成一个资源下载时，将数据存储到已下载资源队列中
        if (m_hasDownQueue.Count == m_allFiles.Count)
        {
            DownLoadFinish();
        }
        else
        {
            CallProgress();
        }
    }

    /// <summary>
    /// Saves miniVerLast as the new stored mini version and sends a final progress report. It then
    /// destroys the component, after which m_instance compares equal to null in Unity and
    /// getInstance would create a fresh one.
    /// </summary>
    void DownLoadFinish()
    {
        CSendPoint.SendPointData(UtilObject.ToInt32(CSendPoint.POINT_TYPE.CHECK_HOTFIX_SUCC));
        Debug.Log("@@@@@hotfix_mgr =============== hotfix finish : " + hotfixData.miniVerLast);
        GameData.getInstance().Save(GameData.key_miniVersion, hotfixData.miniVerLast); //存储最新的资源 _VER
        CallProgress();
        Destroy(this);
    }
    /// <summary>
    /// Copies the queue into a list, inserts the file at index 0 and refills the queue, which costs
    /// time linear in the queue length.
    /// </summary>
    void reEnqueue(HotfixFile hotfixFile)//重新下载没有下载成功的资源
    {
        lock (m_notDownQueue)
        {
            List<HotfixFile> list = m_notDownQueue.ToList();
            list.Insert(0, hotfixFile);
            m_notDownQueue.Clear();
            foreach (HotfixFile item in list)
            {
                m_notDownQueue.Enqueue(item);
            }
        }
    }

    public void Pause(bool pause)
    {

    }

    #region 弹窗
    /// <summary>
    /// Used as the button handler for the file-list failure alerts.
    /// </summary>
    public void QuitGame(GameObject go)
    {
        Application.Quit();
    }

    #endregion


    #region 热更新数据
    public enum HotfixUnit { B, KB, MB, GB }
    public enum HotfixFlag { No, Yes }
    public enum HotfixResource { assets, lua }
    /// <summary>
    /// Values 1 and 2 match the server's type codes. Other codes cast to unnamed values and fall
    /// into the "report completion" branch.
    /// </summary>
    public enum HotfixType { Force = 1, Selectable = 2 }

    /// <summary>
    /// Parses "flag|size+unit|comma-separated mini versions|bigVer|newUrl|type". KB, MB and GB are
    /// tested before B because all of them end in "B", and an unmatched suffix leaves the default
    /// B. For example, "12.5 MB" gives MB and 12.5, and "3,1,2" sorts to [1,2,3] with miniVerLast
    /// 3.
    /// </summary>
    class HotfixData
    {
        public HotfixFlag flag;
        public HotfixUnit totalSizeUnit;
        public float totalSize;
        public List<int> miniVerList;
        public int miniVerLast;
        public int bigVer;
        public string newUrl;
        public HotfixType type;    //为1是强更，为2是可选更新按钮
        public HotfixData(string respText)
        {
            string[] respArr = respText.Split('|');
            flag = (HotfixFlag)UtilObject.ToInt32(respArr[0]);
            if (respArr[1].EndsWith("KB"))
            {
                totalSizeUnit = HotfixUnit.KB;
            }
            else if (respArr[1].EndsWith("MB"))
            {
                totalSizeUnit = HotfixUnit.MB;
            }
            else if (respArr[1].EndsWith("GB"))
            {
                totalSizeUnit = HotfixUnit.GB;
            }
            else if (respArr[1].EndsWith("B"))
            {
                totalSizeUnit = HotfixUnit.B;
            }
            totalSize = UtilObject.ToFloat(respArr[1].Replace(totalSizeUnit.ToString(), "").Replace(" ", "").Trim());
            miniVerList = new List<int>();
            if (!UtilString.IsNullOrEmpty(respArr[2]))
            {
                string[] miniVersions = respArr[2].Split(',');
                foreach (string item in miniVersions)
                {
                    miniVerList.Add(UtilObject.ToInt32(item));
                }
                miniVerList.Sort();
            }
            if (miniVerList.Count > 0)
            {
                miniVerLast = miniVerList[miniVerList.Count - 1];
            }
            bigVer = UtilObject.ToInt32(respArr[3]);
            newUrl = respArr[4];
            type = (HotfixType)UtilObject.ToInt32(respArr[5]);
        }

    }

    class HotfixFile
    {
        public HotfixResource resource;
        public string url;
        public string savePath;
        public int size;
        public string md5;
    }
    #endregion

    #region 工具方法
    /// <summary>
    /// Turns both paths into full paths and adds a trailing separator to the root, so
    /// "/data/lua2/x" is not treated as inside "/data/lua". It uses ordinal prefix matching. An
    /// empty baseDir means the current directory, and any path exception counts as outside.
    /// </summary>
    private static bool IsPathInside(string baseDir, string path)
    {
        try
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.Ordinal);
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// '%' is replaced first so the escapes added afterwards are not encoded again. For example, "a
    /// b+c" becomes "a%20b%2Bc".
    /// </summary>
    string EscapeCharacter(string url) 
    {
        if (url.Contains("%"))
        {
            url = url.Replace("%", "%25");
        }
        if (url.Contains("+")) 
        {
            url = url.Replace("+", "%2B");
        }
        if (url.Contains("#"))
        {
            url = url.Replace("#", "%23");
        }
        if (url.Contains(" "))
        {
            url = url.Replace(" ", "%20");
        }
        return url;
    }
    #endregion
}
