/*
 * Downloads a numbered sub-package of asset files for the local big version and reports progress
 * and errors back to Lua. BeginSubPackage fetches a pipe-separated descriptor, which
 * ReHttpSubPackageCheck validates before queuing the package's asset list file. AsyncDownloadAsset
 * starts each queued file, and its callbacks park the result in m_buff, which Update drains on the
 * main thread into UpdateDownLoadProgress. That method writes the file, advances the byte counters
 * and calls DownloadAsset for the next name. Once the list file arrives, its names refill the
 * queue; when the queue empties, DownLoadFinish waits for pending writes, re-queues anything
 * missing, and otherwise saves the package index and releases the request.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using SLua;
using SevenZip;
using CSubpackageRequest;
using Object = UnityEngine.Object;

[CustomLuaClass]
public class CSubPackageManager : MonoBehaviour
{
    /// <summary>
    /// Created lazily by getInstance; every other caller goes through it.
    /// </summary>
    public static CSubPackageManager m_instance;

    private LuaFunction m_luaFnProgress;
    private LuaFunction m_luaFnError;

    /// <summary>
    /// Descriptor fields: [0] must be "1", [1] is the total byte size, [3] is the package id used
    /// in file URLs and names, [4] the big version, [5] the platform value.
    /// </summary>
    private string[] m_respArgs;
    private CSubPackageRequest m_request;
    /// <summary>
    /// Length of the file in flight, bytes already counted for it, and their ratio; all three are
    /// reset for every new file.
    /// </summary>
    private int m_currFileLen;
    private int m_currFileNum;
    private float m_currFileRat;
    private bool m_isPause;
    /// <summary>
    /// Value of m_currFileNum captured by Pause; UpdateDownLoadProgress subtracts it once so bytes
    /// already counted before the pause are not added again.
    /// </summary>
    private int m_pauseSize;
    private long m_totalSize;
    private long m_hasSize;
    private long m_hasSizeLast;
    private long m_lastUpdateTime;

    private const int ERR_CODE_REQUEST = 400;
    private const int ERR_CODE_SERVER_VER = 404;
    private const int ERR_CODE_LOCAL_VER = 403;
    private const int ERR_CODE_PLATFORM = 500;
    private const int ERR_CODE_NO_ASSETS = 100;

    private Queue<string> m_notDownQueue = new Queue<string>();
    private Queue<string> m_hasDownQueue = new Queue<string>();
    /// <summary>
    /// Finished results keyed by save path, mapping file length to bytes; the bytes are null when
    /// the file already existed and only its length was fetched.
    /// </summary>
    private Dictionary<string, Dictionary<int, byte[]>> m_buff = new Dictionary<string, Dictionary<int, byte[]>>();
    private string m_assetListTxtName;
    /// <summary>
    /// Set while the HEAD request runs so Update's idle retry does not start another download at
    /// the same time.
    /// </summary>
    private bool isRequestHead = false;

    /// <summary>
    /// Background file writes started by UpdateDownLoadProgress; DownLoadFinish awaits all of them
    /// before checking which files exist.
    /// </summary>
    private List<Task> tasks = new List<Task>();

    public static CSubPackageManager getInstance()
    {
        if (m_instance == null)
        {
            // The component is attached disabled so Update does not poll until BeginSubPackage or
            // DownloadAsset enables it.
            m_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CSubPackageManager>();
            m_instance.enabled = false;
        }
        return m_instance;
    }

    [DoNotToLua]
    public void Log(string log)
    {
        DB.LogError(log);
    }

    [DoNotToLua]
    public void Error(int code)
    {
        if (m_luaFnError != null)
        {
            m_luaFnError.call(code);
        }
    }

    [DoNotToLua]
    public void CallProgress()
    {
        if (m_luaFnProgress != null)
        {
            // Rate is bytes counted over the descriptor total, e.g. 30000 of 120000 gives 0.25; it
            // is forced to 1 once nothing is queued and at least one file is done.
            float rate = 0;
            if (m_totalSize > 0)
            {
                rate = Convert.ToSingle(m_hasSize) / Convert.ToSingle(m_totalSize);
                if (UtilArray.IsNullOrEmpty(m_notDownQueue) && !UtilArray.IsNullOrEmpty(m_hasDownQueue))
                {
                    rate = 1f;
                }
            }

            int speed = 0;
            if (m_lastUpdateTime > 0)
            {
                // Elapsed seconds since the last report, never shorter than one frame; e.g. 200000
                // new bytes over 500 ms reports 400000 bytes per second.
                var time = Convert.ToSingle(Math.Max(Util.getMs() - m_lastUpdateTime, Convert.ToInt64(Time.deltaTime * 1000))) / 1000;
                speed = (int)((m_hasSize - m_hasSizeLast) / time);
            }
            m_hasSizeLast = m_hasSize;
            m_lastUpdateTime = Util.getMs();

            m_luaFnProgress.call(rate, speed);
        }
    }

    public void BeginSubPackage(int index, LuaFunction fnProgress, LuaFunction fnError)
    {
        m_luaFnProgress = fnProgress;
        m_luaFnError = fnError;

        // Throws if the stored big version is not an integer.
        var bigVer = int.Parse(GameData.getInstance().GetLocalValue(GameData.key_bigVersion));
        string strRand = TELVATROInterface.Instance.GetChannelID() + bigVer;
        
        // The descriptor lives at <big>/<index>/<platform>/<big>_ver.txt, and the r query is the
        // channel id followed by the big version.
        string serverUrl = GlobalPath.SubPackageUrl + bigVer + "/" + index + "/" + GlobalPath.platform_macro + "/" + bigVer + "_ver.txt?r=" + strRand;
        UnityEngine.Debug.Log("@@@@@subpackage_mgr =============== BeginSubPackage Url: " + serverUrl);
        enabled = true;
        StartCoroutine(runCoBeginSubPackage(serverUrl));
    }

    IEnumerator runCoBeginSubPackage(string packageUrl)
    {
        // Up to 20 attempts, 5 seconds apart; a failed request or an empty body counts as a
        // failure, and Error 400 is raised only after the last one.
        for (int i = 0; i < 20; i++)
        {
            WWW www = new WWW(packageUrl);
            yield return www;

            if (!string.IsNullOrEmpty(www.error) || string.IsNullOrEmpty(www.text))
            {
                DB.LogError("@@@@@subpackage_mgr =============== 请求分包参数失败 " + i + "次 ：" + www.error);

                yield return new WaitForSeconds(5);
            }
            else
            {
                ReHttpSubPackageCheck(www.text);
                yield break;
            }
        }
        Error(ERR_CODE_REQUEST);
    }

    void ReHttpSubPackageCheck(string dataAsText)
    {
        if (UtilString.IsNullOrEmpty(dataAsText))
        {
            DB.LogError("@@@@@subpackage_mgr =============== SubPackage Request Fail: 400");
            Error(ERR_CODE_REQUEST);
            return;
        }

        DB.Log("@@@@@subpackage_mgr =============== ReHttpSubPackageCheck.DataAsText: " + dataAsText);

        m_respArgs = dataAsText.Split('|');

        // Anything other than exactly six fields with a leading "1" is rejected with 404.
        if (m_respArgs.Length != 6 || m_respArgs[0] != "1")
        {
            DB.LogError("@@@@@subpackage_mgr =============== SubPackage Request Fail: 404");
            Error(ERR_CODE_SERVER_VER);
            return;
        }

        // The byte counters restart here, so a new descriptor resets progress to zero.
        m_totalSize = Convert.ToInt64(m_respArgs[1]);
        m_hasSize = 0;
        m_hasSizeLast = 0;

        var localValue = GameData.getInstance().GetLocalValue(GameData.key_bigVersion);
        // The package must target the same big version as the local data, otherwise 403.
        if (int.Parse(m_respArgs[4]) != int.Parse(localValue))
        {
            DB.LogError("@@@@@subpackage_mgr =============== SubPackage Request Fail: 403");
            Error(ERR_CODE_LOCAL_VER);
            return;
        }

        if (int.Parse(m_respArgs[5]) != GlobalPath.platform_macro)
        {
            DB.LogError("@@@@@subpackage_mgr =============== SubPackage Request Fail: 500");
            Error(ERR_CODE_PLATFORM);
            return;
        }

        m_notDownQueue = new Queue<string>();
        m_hasDownQueue = new Queue<string>();

        // E.g. big version 3 and package 7 give "3_7" plus the asset extension.
        m_assetListTxtName = m_respArgs[4] + "_" + m_respArgs[3] + GlobalPath.Extension_Asset;
        if (!IsPathInsideRoot(GlobalPath.PATH_ASSETBUNDLE, m_assetListTxtName))
        {
            DB.LogError("@@@@@subpackage_mgr =============== SubPackage Request Fail: 404");
            Error(ERR_CODE_SERVER_VER);
            return;
        }
        m_notDownQueue.Enqueue(m_assetListTxtName);

        if (!Directory.Exists(GlobalPath.PATH_ASSETBUNDLE))
        {
            Directory.CreateDirectory(GlobalPath.PATH_ASSETBUNDLE);
        }
        else
        {
            // An existing list is deleted so AsyncDownloadAsset takes the full-download path and
            // parseAseetList reads fresh content rather than only fetching the file's length.
            string filePath = GlobalPath.PATH_ASSETBUNDLE + m_assetListTxtName;
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }
        DownloadAsset();
    }

    /// <summary>
    /// Starts the next queued file, or disables polling and finishes once the queue is empty.
    /// </summary>
    void DownloadAsset()
    {
        if (!UtilArray.IsNullOrEmpty(m_notDownQueue))
        {
            m_instance.enabled = true;
            AsyncDownloadAsset(m_notDownQueue.Dequeue(), GlobalPath.PATH_ASSETBUNDLE);
        }
        else
        {
            m_instance.enabled = false;
            DownLoadFinish();
        }
    }

    void AsyncDownloadAsset(string fileName, string rootPath)
    {
        var bigVer = int.Parse(GameData.getInstance().GetLocalValue(GameData.key_bigVersion));
        string strRand = TELVATROInterface.Instance.GetChannelID() + bigVer;
        // File URLs use the package id from the descriptor, not the index passed to
        // BeginSubPackage.
        string serverUrl = GlobalPath.SubPackageUrl + bigVer + "/" + m_respArgs[3] + "/" + GlobalPath.platform_macro + "/" + fileName + "?r=" + strRand;
        var requestUrl = EscapeCharacter(serverUrl);
        string savePath = rootPath + fileName;

        m_currFileLen = 0;
        m_currFileNum = 0;
        m_currFileRat = 0;

        if (m_request == null)
        {
            m_request = new CSubPackageRequest(requestUrl.Split('/')[2], new Uri(requestUrl).Port);
        }
        else
        {
            // A reused request is disposed before it carries the next file.
            m_request.Dispose();
        }

        // A file already on disk only gets a HEAD request for its length; missing files are
        // downloaded in full.
        if (File.Exists(savePath))
        {
            StartCoroutine(AsyncDownloadCoroutine(requestUrl, savePath));
        }
        else
        {
            StartCoroutine(m_request.RequestDownload(requestUrl, AsyncDownloadCallBack, new string[] { fileName, savePath }));
        }
    }

    private IEnumerator AsyncDownloadCoroutine(string url, string savePath)
    {
        isRequestHead = true;
        UnityWebRequest webRequest = UnityWebRequest.Head(url);
        webRequest.certificateHandler = new CertHandler();
        yield return webRequest.SendWebRequest();
        if (UtilString.IsNullOrEmpty(webRequest.error))
        {
            if (!m_isPause)
            {
                m_currFileLen = int.Parse(webRequest.GetResponseHeader("Content-Length"));
                m_buff.Add(savePath, new Dictionary<int, byte[]>());
                // Null bytes make UpdateDownLoadProgress see the existing file and count
                // m_currFileLen as done.
                m_buff[savePath].Add(m_currFileLen, null);
            }
            else
            {
                // A pause during the HEAD request puts the file back at the head of the queue.
                reEnqueue(Path.GetFileName(savePath));
            }
        }
        else
        {
            Debug.LogError(string.Format("@@@@@subpackage_mgr =============== AsyncDownloadAsset fail : {0}\n{1}", webRequest.error, url));
            reEnqueue(Path.GetFileName(savePath));
        }
        isRequestHead = false;
    }
    void AsyncDownloadCallBack(object param)
    {
        // The param array is the { fileName, savePath } pair built in AsyncDownloadAsset.
        string[] data = param as string[];
        string fileName = data[0];
        string savePath = data[1];
        try
        {
            if (m_isPause)
            {
                reEnqueue(fileName);
            }
            else if (m_request == null)
            {
                Debug.LogError(string.Format("@@@@@subpackage_mgr =============== AsyncDownloadAsset fail : {0}", "m_request is null"));
                reEnqueue(fileName);
            }
            else if (!UtilString.IsNullOrEmpty(m_request.error))
            {
                Debug.LogError(string.Format("@@@@@subpackage_mgr =============== AsyncDownloadAsset fail : {0}\n{1}", m_request.error, m_request.url));
                reEnqueue(fileName);
            }
            else if (m_request.isDone)
            {
                // The whole body is handed to Update through m_buff instead of being written from
                // this callback.
                m_currFileLen = m_request.fileLength;
                m_buff.Add(savePath, new Dictionary<int, byte[]>());
                m_buff[savePath].Add(m_request.fileLength, m_request.bytes);
            }
            else
            {
                Debug.LogError(string.Format("@@@@@subpackage_mgr =============== AsyncDownloadAsset is not done \n{0}", m_request.url));
                reEnqueue(fileName);
            }
        }
        catch (Exception e)
        {
            Debug.LogError(string.Format("@@@@@subpackage_mgr =============== AsyncDownloadAsset exception : {0}\n{1}", e, m_request.url));
            // Any exception puts the file back at the front so the idle retry in Update fetches it
            // again.
            reEnqueue(fileName);
        }
    }


    void Update()
    {
        if (!UtilArray.IsNullOrEmpty(m_buff))
        {
            if (m_buff.Count > 1)
            {
                Error(ERR_CODE_PLATFORM);
            }
            // The buffer is swapped before iterating so entries added while these are processed
            // land in the new dictionary instead of the one being enumerated.
            var tData = m_buff;
            m_buff = new Dictionary<string, Dictionary<int, byte[]>>();
            foreach (var saveFragments in tData)
            {
                foreach (var lengthFragments in saveFragments.Value)
                {
                    UpdateDownLoadProgress(lengthFragments.Key, lengthFragments.Value, saveFragments.Key);
                }
            }
        }
        else
        {
            // With nothing buffered, a stalled download is retried about every 60 frames, but only
            // while no HEAD request is running, the request exists, is not loading, and nothing is
            // paused.
            if (Time.frameCount % 60 == 0)
            {
                if (!isRequestHead && m_request != null && !m_request.isLoading && !m_isPause)
                {
                    DownloadAsset();
                }
            }
        }
    }

    void UpdateDownLoadProgress(int fragmentsLength, byte[] fragments, string savePath)
    {
        var file = Path.GetFileName(savePath);
        // An existing file counts as complete, with the HEAD length, and the next download starts.
        if (File.Exists(savePath))
        {
            m_hasSize += m_currFileLen;
            m_hasDownQueue.Enqueue(file);
            CallProgress();
            DownloadAsset();
            return;
        }
        if (UtilArray.IsNullOrEmpty(fragments))
        {
            return;
        }
        if (file != m_assetListTxtName)
        {
            // Only the first fragmentsLength bytes are copied into a separate array that the
            // background task writes.
            var tempFragments = new byte[fragmentsLength];
            for (int i = 0; i < tempFragments.Length; i++)
            {
                tempFragments[i] = fragments[i];
            }
            // Writing to a .tmp file and then moving it means savePath, which later File.Exists
            // checks treat as finished, only appears once its bytes are fully written.
            var saveTask = Task.Run(async () =>
            {
                if (!File.Exists(savePath))
                {
                    string tmpSavePath = savePath + ".tmp";
                    try
                    {
                        using (FileStream fs = new FileStream(tmpSavePath, FileMode.Create))
                        {
                            await fs.WriteAsync(tempFragments, 0, tempFragments.Length);
                            await fs.FlushAsync();
                            fs.Close();
                        }
                        if (!File.Exists(savePath))
                        {
                            File.Move(tmpSavePath, savePath);
                        }
                        else
                        {
                            File.Delete(tmpSavePath);
                        }
                    }
                    catch (Exception e)
                    {
                        UnityEngine.Debug.LogError("分包文件保存失败：" + tmpSavePath + "\n" + e);
                    }
                }
            });
            tasks.Add(saveTask);
        }
        else
        {
            // The asset list is written synchronously because parseAseetList reads it back as soon
            // as the ratio reaches 1.
            using (FileStream fs = new FileStream(savePath, FileMode.Create))
            {
                fs.Write(fragments, 0, fragmentsLength);
            }
        }

        // Normally newLength minus m_currFileNum is added, and since that count starts at 0 a
        // 5000-byte file adds 5000; after a pause at 2000 only 3000 is added, and m_pauseSize is
        // cleared. The asset list never adds to m_hasSize.
        int newLength = fragmentsLength;
        if (m_pauseSize > 0)
        {
            if (m_pauseSize < newLength)
            {
                if (file != m_assetListTxtName)
                {
                    m_hasSize += newLength - m_pauseSize;
                }
                m_pauseSize = 0;
            }

        }
        else
        {
            if (file != m_assetListTxtName)
            {
                m_hasSize += newLength - m_currFileNum;
            }
        }
        CallProgress();
        m_currFileNum = newLength;
        // With m_currFileLen at zero and bytes present the ratio is infinity, so the file is
        // treated as complete.
        m_currFileRat = Convert.ToSingle(m_currFileNum) / Convert.ToSingle(m_currFileLen);
        if (m_currFileRat >= 1)
        {
            if (file != m_assetListTxtName)
            {
                m_hasDownQueue.Enqueue(file);
                // A zip is extracted beside itself unless the matching asset-extension file
                // already exists.
                if (savePath.EndsWith(GlobalPath.Extension_Zip) && !File.Exists(savePath.Replace(GlobalPath.Extension_Zip, GlobalPath.Extension_Asset)))
                {
                    UtilityZip.UnzipFile(savePath, Path.GetDirectoryName(savePath));
                }
            }
            else
            {
                // A completed list replaces the queue with the names it contains.
                parseAseetList();
            }
            DownloadAsset();
        }
    }

    /// <summary>
    /// Runs after the queue empties; if checkFinish finds missing files, polling is re-enabled so
    /// Update's retry resumes downloading.
    /// </summary>
    private async void DownLoadFinish()
    {
        await Task.WhenAll(tasks.ToArray());
        checkFinish();
        if (!UtilArray.IsNullOrEmpty(m_notDownQueue))
        {
            m_instance.enabled = true;
        }
        else
        {
            DB.Log("@@@@@subpackage_mgr =============== DownLoadFinish package id: " + m_respArgs[3]);
            // Storing the package id records this sub-package as installed.
            GameData.getInstance().Save(GameData.key_subpackageIndex, m_respArgs[3]);

            CallProgress();

            if (m_luaFnProgress != null)
            {
                m_luaFnProgress = null;
            }

            if (m_luaFnError != null)
            {
                m_luaFnError = null;
            }

            if (m_respArgs != null)
            {
                m_respArgs = null;
            }

            if (!UtilArray.IsNullOrEmpty(m_notDownQueue))
            {
                m_notDownQueue = new Queue<string>();
            }

            if (!UtilArray.IsNullOrEmpty(m_hasDownQueue))
            {
                m_hasDownQueue = new Queue<string>();
            }

            if (m_lastUpdateTime != 0)
            {
                m_lastUpdateTime = 0;
            }

            // Called directly here to release the request; Unity also calls it when the component
            // is destroyed.
            OnDestroy();
        }
    }

    void OnDestroy()
    {
        if (m_request != null)
        {
            m_request.Release();
            m_request = null;
        }
    }

    /// <summary>
    /// While paused, callbacks and HEAD results re-queue their files and Update's retry does
    /// nothing.
    /// </summary>
    public void Pause(bool pause)
    {
        DB.Log("@@@@@subpackage_mgr =============== Pause: " + pause);
        m_isPause = pause;
        if (m_isPause && m_request != null)
        {
            m_pauseSize = m_currFileNum;
        }
    }

    /// <summary>
    /// Rebuilds the queue with the file first, e.g. [b, c] with a becomes [a, b, c].
    /// </summary>
    void reEnqueue(string fileName)
    {
        var originQueue = m_notDownQueue;
        m_notDownQueue = new Queue<string>();
        m_notDownQueue.Enqueue(fileName);
        foreach (var item in originQueue)
        {
            m_notDownQueue.Enqueue(item);
        }
    }

    void parseAseetList()
    {
        var original = File.ReadAllText(GlobalPath.PATH_ASSETBUNDLE + m_assetListTxtName);
        // The list is comma separated; names that resolve outside the asset root are dropped, and
        // a list with no usable names raises error 100.
        var arr = original.Split(',').Where(name => IsPathInsideRoot(GlobalPath.PATH_ASSETBUNDLE, name)).ToArray();
        m_notDownQueue = new Queue<string>(arr);
        if (UtilArray.IsNullOrEmpty(m_notDownQueue))
        {
            Error(ERR_CODE_NO_ASSETS);
        }
    }

    /// <summary>
    /// Re-queues every listed name whose file is still absent; without the list file it changes
    /// nothing.
    /// </summary>
    void checkFinish()
    {
        var path = GlobalPath.PATH_ASSETBUNDLE + m_assetListTxtName;
        if (!File.Exists(path))
        {
            Debug.Log("找不到资源清单 ：" + path);
            return;
        }
        var original = File.ReadAllText(path);
        var arr = original.Split(',');
        for (int i = 0; i < arr.Length; i++)
        {
            if (!IsPathInsideRoot(GlobalPath.PATH_ASSETBUNDLE, arr[i]))
            {
                continue;
            }
            path = GlobalPath.PATH_ASSETBUNDLE + arr[i];
            if (!File.Exists(path))
            {
                m_notDownQueue.Enqueue(arr[i]);
            }
        }
    }

    /// <summary>
    /// Rejects empty or rooted names, then requires the resolved path to lie strictly below the
    /// resolved root, so "a/b.asset" passes, while "../x" and "." fail. fileName is appended to
    /// rootPath as plain text, so rootPath is expected to end with a separator, and any resolution
    /// exception counts as outside.
    /// </summary>
    private static bool IsPathInsideRoot(string rootPath, string fileName)
    {
        if (string.IsNullOrEmpty(fileName) || Path.IsPathRooted(fileName))
        {
            return false;
        }
        try
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(rootPath) ? "." : rootPath);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath((rootPath ?? string.Empty) + fileName);
            return full.Length > root.Length && full.StartsWith(root, StringComparison.Ordinal);
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Reports the hotfix manager's isCanHotfix flag.
    /// </summary>
    public bool IsCanDownloadPackage()
    {
        return CHotfixManagerNew.isCanHotfix;
    }

    /// <summary>
    /// Escapes across the whole URL, query included, doing % first so the sequences added
    /// afterwards are not escaped again; e.g. "a b+c" becomes "a%20b%2Bc".
    /// </summary>
    string EscapeCharacter(string url)
    {
        if (url.Contains("%")) { url = url.Replace("%", "%25"); }
        if (url.Contains("+")) { url = url.Replace("+", "%2B"); }
        if (url.Contains("#")) { url = url.Replace("#", "%23"); }
        if (url.Contains(" ")) { url = url.Replace(" ", "%20"); }
        return url;
    }
}
