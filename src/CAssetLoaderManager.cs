/*
 * Downloads a list of asset files from numbered subpackage servers into the local asset bundle
 * folder and reports progress, errors and completion to Lua callbacks; a second class fetches a
 * first-run set of packed assets. DownloadAssets starts a coroutine that loads each subpackage's
 * asset list, asks each asset's size over HTTP, drops main-package and failed assets, and queues
 * the rest. DownloadAsset then takes one name at a time and starts a CSubPackageRequest coroutine,
 * whose callback stores the bytes in m_buff. Update drains m_buff on the main loop, writes the
 * file, counts its bytes and moves on to the next name, and failures put a name back at the front
 * of the queue. DownLoadFinish re-checks the files on disk, then fires the complete or error
 * callback and clears the shared state.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using UnityEngine;
using UnityEngine.Networking;
using SLua;
using System.Collections;
using System.Collections.Generic;

#region Delegate
/// <summary>
/// downProgress is a 0..1 fraction, speed is size units gained per second as computed in
/// CallProgress, and hasSize and totalSize are summed over the queued assets.
/// </summary>
public delegate void EVENT_ELEMENT_ASSETS_PROGRESS(float downProgress, long speed, long hasSize, long totalSize);
/// <summary>
/// Error receives 404 when a run ends without every asset on disk, and 500 when more than one
/// file's data is waiting in the same frame.
/// </summary>
public delegate void EVENT_ELEMENT_ASSETS_ERROR(int code);
public delegate void EVENT_VOID();
#endregion

[CustomLuaClass]
public class CAssetLoaderManager : MonoBehaviour
{
    /// <summary>
    /// 单例
    /// </summary>
    public static CAssetLoaderManager m_instance;
    /// <summary>
    /// 进度委托
    /// </summary>
    private EVENT_ELEMENT_ASSETS_PROGRESS m_luaFnProgress;
    /// <summary>
    /// 错误委托
    /// </summary>
    private EVENT_ELEMENT_ASSETS_ERROR m_luaFnError;
    /// <summary>
    /// 完成委托
    /// </summary>
    private EVENT_VOID m_luaFnComplete;
    /// <summary>
    /// 未下载完成列队
    /// </summary>
    private Queue<string> m_notDownQueue = new Queue<string>();
    /// <summary>
    /// 已下载完成的列队
    /// </summary>
    private Queue<string> m_hasDownQueue = new Queue<string>();
    /// <summary>
    /// 记录下载失败的次数Dict
    /// </summary>
    private Dictionary<string, int> m_errorCountDic = new Dictionary<string, int>();
    /// <summary>
    /// 最大失败次数
    /// </summary>
    private int ERROR_COUNT_MAX = 3;
    /// <summary>
    /// 当前下载的资源的请求
    /// </summary>
    CSubpackageRequest.CSubPackageRequest m_request;
    /// <summary>
    /// 请求返回后下每列表的数据
    /// </summary>
    private Dictionary<string, Dictionary<int, byte[]>> m_buff = new Dictionary<string, Dictionary<int, byte[]>>();
    /// <summary>
    /// 当前请求的文件大小
    /// </summary>
    private int m_currFileLen; // 当前请求的文件大小
    /// <summary>
    /// 当前获取到的数据
    /// </summary>
    private int m_currFileNum;  // 当前获取到的数据
    /// <summary>
    /// 记录每一次请求返回的数据大小
    /// </summary>
    private float m_currFileRat;  // 记录每一次请求返回的数据大小

    /// <summary>
    /// Set by Pause. While true, a null-request failure is not retried and Update does not start
    /// the next download; m_pauseSize holds the current file's bytes already counted when the pause
    /// began.
    /// </summary>
    private bool m_isPause = false;
    private int m_pauseSize = 0;

	/// <summary>
	/// Maps a subpackage index, from 2 up to the saved total, to its base URL and to the asset
	/// names read from that subpackage's list file. Both maps are filled once and kept across runs.
	/// </summary>
	private Dictionary<int, string> subpackageUrls = new Dictionary<int, string>();
	private Dictionary<int, List<string>> subpackageAssets = new Dictionary<int, List<string>>();

    /// <summary>
    /// 总大小
    /// </summary>
    private long m_totalSize = 0; // 总大小
    /// <summary>
    /// 当前已完成大小
    /// </summary>
    private long m_hasSize = 0; // 当前已完成大小
    /// <summary>
    /// 上次获取大小
    /// </summary>
    private long m_hasSizeLast = 0; // 上次获取大小
    /// <summary>
    /// 计算上个更新时间
    /// </summary>
    private long m_lastUpdateTime = 0; // 计算上个更新时间
    /// <summary>
    /// 速度
    /// </summary>
    private long m_speed = 0;
    /// <summary>
    /// 资源组
    /// </summary>
    private List<string> m_allAssets;

    /// <summary>
    /// 获取单例， 会调用释放
    /// </summary>
    /// <returns></returns>
    public static CAssetLoaderManager getInstance()
    {
        // Created lazily on the main camera's GameObject and disabled, so Update does nothing
        // until a download starts.
        if (CAssetLoaderManager.m_instance == null)
        {
            CAssetLoaderManager.m_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CAssetLoaderManager>();
            CAssetLoaderManager.m_instance.enabled = false;
        }
        return CAssetLoaderManager.m_instance;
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
            m_luaFnError(code);
        }
    }

    [DoNotToLua]
    public void CallProgress()
    {
        if (m_luaFnProgress != null)
        {
            float progress = 0;
            if (m_totalSize > 0)
            {
                // Once nothing is pending and at least one file has finished, progress is pinned
                // to 1.
                if (UtilArray.IsNullOrEmpty(m_notDownQueue) && !UtilArray.IsNullOrEmpty(m_hasDownQueue))
                {
                    progress = 1;
                }
                else if (m_allAssets != null && m_request != null && m_request.fileLength > 0)
                {
                    // Finished files count whole and the current file counts by its offset
                    // fraction, all split over the file count; e.g. 4 assets, 1 done and the
                    // current one at 500 of 1000 gives 1/4 + 0.5/4 = 0.375.
                    progress = m_hasDownQueue.Count * 1f / m_allAssets.Count + (m_request.fileOffset * 1f / m_request.fileLength) / m_allAssets.Count;
                }
            }

            if (m_lastUpdateTime > 0)
            {
                // Elapsed time is the wall-clock ms since the last call, but never less than one
                // frame, so two calls in the same millisecond don't divide by zero; e.g. 600000
                // gained over 0.5 s gives a speed of 1200000.
                float delta = Convert.ToSingle(Math.Max((Util.getMs() - m_lastUpdateTime), Convert.ToInt64(Time.deltaTime * 1000))) / 1000;
                m_speed = (int)((m_hasSize - m_hasSizeLast) / delta);
            }
            // Stored on every call, so the next speed uses only what was gained after this point.
            m_hasSizeLast = m_hasSize;
            m_lastUpdateTime = (long)Util.getMs();
            m_luaFnProgress(progress, m_speed,m_hasSize, m_totalSize);
        }
    }

    /// <summary>
    /// Lua arrays are 1-based, so key k goes to slot k-1; the array is sized by the table length,
    /// so a non-integer key or a key beyond that length throws.
    /// </summary>
    public void DownloadAssetsByLua(LuaTable assetsTbl, LuaFunction fnProgress, LuaFunction fnError, LuaFunction fnComplete)
    {
        string[] assets = new string[assetsTbl.length()];

        foreach (LuaTable.TablePair assetValue in assetsTbl)
        {
            int index = int.Parse(assetValue.key.ToString());
            string value = (string)assetValue.value;
            assets[index-1] = value;
        }

        DownloadAssets(assets, fnProgress.cast<EVENT_ELEMENT_ASSETS_PROGRESS>(), fnError.cast<EVENT_ELEMENT_ASSETS_ERROR>(), fnComplete.cast<EVENT_VOID>());
    }

    /// <summary>
    /// 执行下载资源
    /// </summary>
    /// <param name="assets">资源组</param>
    /// <param name="fnProgress">进度委托</param>
    /// <param name="fnError">错误委托</param>
    /// <param name="fnComplete">完成委托</param>
    public void DownloadAssets(string[] assets, EVENT_ELEMENT_ASSETS_PROGRESS fnProgress, EVENT_ELEMENT_ASSETS_ERROR fnError, EVENT_VOID fnComplete)
    {
        // A null or empty list returns before any callback is stored, so the caller hears nothing
        // back.
        if (UtilArray.IsNullOrEmpty(assets))
        {
            Debug.LogError("@@@@@loader_mgr =============== assets is null");
            return;
        }

        m_luaFnProgress = fnProgress;
        m_luaFnError = fnError;
        m_luaFnComplete = fnComplete;
        // Enabling the component lets Update run, which drains received data and advances the
        // queue.
        this.enabled = true;

        StartCoroutine(LoadAssetsRunner(new List<string>(assets)));
    }

    private IEnumerator LoadAssetsRunner(List<string> assets)
	{
        // 加载分体分包的信息
        if(UtilArray.IsNullOrEmpty(subpackageUrls) || UtilArray.IsNullOrEmpty(subpackageAssets))
		{
			int bigVersion = int.Parse(GameData.getInstance().GetLocalValue(GameData.key_bigVersion));
			int subpackageMax = int.Parse(GameData.getInstance().GetLocalValue(GameData.key_subpackageTotal));
			string mark = TELVATROInterface.Instance.GetChannelID() + bigVersion;

			int subpackageIndex = 2;
			while(subpackageIndex <= subpackageMax)
			{
				string prefixUrl = GlobalPath.SubPackageUrl + bigVersion + "/" + subpackageIndex + "/" + GlobalPath.platform_macro;
				subpackageUrls[subpackageIndex] = prefixUrl;

				int tryTimes = 1;
				// Each list file is tried up to three times. After the third failure that index
				// keeps its URL but has no asset list, so its assets are later treated as
				// main-package ones.
				while(tryTimes <= 3)
				{
					string packageUrl = prefixUrl + "/" + bigVersion + "_" + subpackageIndex + GlobalPath.Extension_Asset + "?r=" + mark;
					UnityWebRequest webRequest = UnityWebRequest.Get(packageUrl);
					webRequest.certificateHandler = new CertHandler();
					yield return webRequest.SendWebRequest();
					if(UtilString.IsNullOrEmpty(webRequest.error))
					{
						string packageAssetsInfo = webRequest.downloadHandler.text;
						// The body is read as comma-separated asset names and stored without
						// trimming.
						subpackageAssets[subpackageIndex] = packageAssetsInfo.Split(',').ToList ();
						break;
					}
					else if(tryTimes == 3)
					{
						Debug.LogError("@@@@@loader_mgr =============== 请求分包信息失败 url : " + packageUrl + " \n exception : " + webRequest.error);
					}
					tryTimes++;
				}
				subpackageIndex++;
			}
		}

        // 构建资源大小
		long totalSize = 0;
        List<string> removeAssets = new List<string>();

		// Sizing pass: one blocking HTTP request per asset reads only Content-Length, and a frame
		// is yielded between assets.
		foreach (string asset in assets)
		{
            int subpackageIndex = GetSubpackageIndex(asset);
            // 主包
            if(subpackageIndex == 0)
			{
                removeAssets.Add(asset);
                continue;
			}
			else
			{
				try
				{
					// The ?r= query is built from the channel ID and a saved version, and the
					// whole URL then goes through EscapeCharacter.
					string assetUrl = EscapeCharacter(subpackageUrls[subpackageIndex] + "/" + asset + "?r=" + TELVATROInterface.Instance.GetChannelID() + GameData.getInstance().GetLocalValue(GameData.key_miniVersion));

					HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(assetUrl);
					req.MaximumAutomaticRedirections = 4;
					req.MaximumResponseHeadersLength = 4;
					req.Credentials = CredentialCache.DefaultCredentials;
					
					HttpWebResponse response = (HttpWebResponse)req.GetResponse();
					long length = response.ContentLength;

					if(length == 0)
					{
                        removeAssets.Add(asset);
					}
					response.Close();
                    
					totalSize += length;
				}
				catch(Exception e)
				{
                    Debug.LogError("@@@@@loader_mgr =============== asset : " + asset + " \n exception : " + e);
                    removeAssets.Add(asset);
				}
			}
			yield return 1;
		}

        // Removal happens after the loop because a list can't be changed while it is being
        // enumerated.
        foreach(string removeAsset in removeAssets)
		{
			assets.Remove(removeAsset);
		}

		m_totalSize = totalSize;
		m_hasSize = 0;
		m_hasSizeLast = 0;
		// m_allAssets keeps the final list for the progress maths and the end-of-run disk checks.
		// The queues and failure counts are rebuilt from it, so each run starts with fresh counts.
		m_allAssets = new List<string>(assets);

		m_notDownQueue = new Queue<string>(assets);
        m_hasDownQueue = new Queue<string>();

		m_errorCountDic = new Dictionary<string, int>();
		foreach (string asset in assets)
		{
			m_errorCountDic.Add(asset, 0);
		}

		if (!Directory.Exists(GlobalPath.PATH_ASSETBUNDLE))
		{
			Directory.CreateDirectory(GlobalPath.PATH_ASSETBUNDLE);
		}
		// Starts the first download; from here the chain continues through callbacks and Update,
		// not through this coroutine.
		DownloadAsset();
	}

	/// <summary>
	/// 执行下载
	/// </summary>
	private void DownloadAsset()
	{
		// Takes the next pending name. When nothing is pending, the component is disabled and the
		// run is closed by DownLoadFinish.
		if (!UtilArray.IsNullOrEmpty(m_notDownQueue))
		{
			m_instance.enabled = true;
			AsyncDownloadAsset(m_notDownQueue.Dequeue(), GlobalPath.PATH_ASSETBUNDLE);
		}
		else
		{
            // 下载完成
			m_instance.enabled = false;
			DownLoadFinish();
		}
	}

	/// <summary>
	/// 下载操作
	/// </summary>
	/// <param name="fileName"></param>
	private void AsyncDownloadAsset(string fileName, string rootPath)
	{
		int subpackageIndex = GetSubpackageIndex(fileName);
		string url = EscapeCharacter(subpackageUrls[subpackageIndex] + "/" + fileName + "?r=" + TELVATROInterface.Instance.GetChannelID() + GameData.getInstance().GetLocalValue(GameData.key_bigVersion));
		// The name is appended directly to rootPath, so rootPath must end with a separator.
		string savePath = rootPath + fileName;
        m_currFileLen = 0;
        m_currFileNum = 0;
        m_currFileRat = 0;

		if(m_request == null)
		{
			m_request = new CSubpackageRequest.CSubPackageRequest(url.Split('/')[2], new Uri(url).Port);
		}
		else
		{
			m_request.Dispose();
		}
		// The file name and save path travel as a two-element array and come back as the
		// callback's parameter.
		StartCoroutine(m_request.RequestDownload(url, AsyncDownloadCallBack, new string[2] { fileName, savePath }));
    }

	/// <summary>
	/// On success this only stores the bytes, keyed by save path and then by file length, and
	/// leaves the writing to Update. Each failure path puts the file back at the front of the queue
	/// through reEnqueue.
	/// </summary>
	private void AsyncDownloadCallBack(object param)
	{
		string[] param_arr = param as string[];
		string fileName = param_arr[0];
		string savePath = param_arr[1];
		try
		{
			if (m_request == null || !UtilString.IsNullOrEmpty(m_request.error))
			{
				if (m_request == null)
				{
					// While paused, a null request is neither logged nor re-queued.
					if (!m_isPause)
					{
						Debug.LogError(string.Format("@@@@@loader_mgr =============== AsyncDownloadAsset fail : {0}", "m_request is null"));
						reEnqueue(fileName);
					}
				}
				else
				{
					Debug.LogError(string.Format("@@@@@loader_mgr =============== AsyncDownloadAsset fail : {0}\n{1}", m_request.error, m_request.url));
					reEnqueue(fileName);
				}
			}
			else if (m_request.isDone)
			{
				m_currFileLen = m_request.fileLength;
				// Add throws if the same save path is already waiting; the catch then re-queues
				// the file.
				m_buff.Add(savePath, new Dictionary<int, byte[]>());
				m_buff[savePath].Add(m_request.fileLength, m_request.bytes);
			}
			else
			{
				Debug.LogError(string.Format("@@@@@loader_mgr =============== AsyncDownloadAsset is not done ", m_request.url));
				reEnqueue(fileName);
			}
		}
		catch (Exception e)
		{
			Debug.LogError(string.Format("@@@@@loader_mgr =============== AsyncDownloadAsset exception : {0}\n{1}", e, m_request.url));
			reEnqueue(fileName);
		}
	}

	/// <summary>
	/// 写入数据
	/// </summary>
	/// <param name="fragmentsLength"></param>
	/// <param name="fragments"></param>
	/// <param name="savePath"></param>
	/// 更新下载的进度条
	private void UpdateDownLoadProgress(int fragmentsLength, byte[] fragments, string savePath)
	{
        if (UtilArray.IsNullOrEmpty(fragments))
        {
            return;
        }

		string fileName = Path.GetFileName(savePath);

		if (File.Exists(savePath))
		{
			m_hasSize += m_currFileLen;
			m_hasDownQueue.Enqueue(fileName);
			CallProgress();
			DownloadAsset();
			return;
		}
		// CreateNew throws if the file has appeared since the check above.
		using (FileStream fs = new FileStream(savePath, FileMode.CreateNew))
		{
			fs.Write(fragments, 0, fragmentsLength);
		}
		long curr = fragmentsLength;

		// After a resume, the bytes counted before the pause are left out once; e.g. paused at 300
		// with a 1000-byte file arriving, m_hasSize grows by 700 and m_pauseSize goes back to 0.
		// If the length is not above m_pauseSize, nothing is added and m_pauseSize stays.
		if (m_pauseSize > 0)
		{
			if (m_pauseSize < curr)
			{
				m_hasSize += curr - m_pauseSize;
				m_pauseSize = 0;
			}
		}
		else
		{
			// Otherwise only the growth over the last recorded count is added; m_currFileNum is
			// reset to 0 for each file, so a whole file adds its full length.
			m_hasSize += curr - m_currFileNum;
		}

		CallProgress();

		m_currFileNum = (int)curr;
		m_currFileRat = Convert.ToSingle(m_currFileNum) / Convert.ToSingle(m_currFileLen);
		// The file counts as finished only when the written length reaches the length the request
		// reported. If it falls short, no next download starts here, and Update starts one once
		// the request is idle.
		if (m_currFileRat >= 1)
		{
			m_hasDownQueue.Enqueue(fileName);
			// Zip files are unpacked into their own folder unless the file with the asset
			// extension already exists.
			if (savePath.EndsWith(GlobalPath.Extension_Zip) && !File.Exists(savePath.Replace(GlobalPath.Extension_Zip, GlobalPath.Extension_Asset)))
			{
				UtilityZip.UnzipFile(savePath, Path.GetDirectoryName(savePath), null, null);
			}
			DownloadAsset();
		}
    }

	/// <summary>
	/// 下载完成 （成功或失败）
	/// </summary>
	private void DownLoadFinish()
    {
		// checkFinish re-queues every asset still missing on disk whose failure count allows it.
		// If it finds any, the component is re-enabled so Update resumes downloading, which means
		// this method can run several times in one run.
		checkFinish();

		if (!UtilArray.IsNullOrEmpty(m_notDownQueue))
        {
            m_instance.enabled = true;
            return;
        }
        DB.Log("@@@@@loader_mgr =============== DownLoadFinish " + m_allAssets.ToStringEx());
        // Success needs a positive total and every asset present on disk; otherwise Lua gets error
        // 404.
        if (m_totalSize > 0 && checkComplete())
        {
            if (m_luaFnComplete != null)
            {
                m_luaFnComplete();
            }
        }
        else
            Error(404);

        // Callbacks and queues are cleared so a later DownloadAssets starts empty. OnDestroy then
        // releases the request, so the next file builds a new one.
        m_allAssets = new List<string>();
        if (m_luaFnProgress != null)
        {
            m_luaFnProgress = null;
        }
        if (m_luaFnError != null)
        {
            m_luaFnError = null;
        }
        if (m_luaFnComplete != null)
        {
            m_luaFnComplete = null;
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
        OnDestroy();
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
    /// Pausing stops every coroutine on this component, including a sizing pass still running in
    /// LoadAssetsRunner, and records the bytes already counted. Resuming calls DownloadAsset, which
    /// takes the next name from the pending queue.
    /// </summary>
    public void Pause(bool pause)
    {
        DB.Log("@@@@@loader_mgr =============== Pause: " + pause);
        m_isPause = pause;
        if (m_isPause)
        {
            StopAllCoroutines();
            if (m_request != null)
            {
                m_pauseSize = m_currFileNum;
                m_request.Pause();
            }
        }
        else
        {
            DownloadAsset();
        }
    }

	/// <summary>
	/// Runs only while enabled. Received data is swapped out before processing, so bytes a callback
	/// adds during processing wait for the next frame.
	/// </summary>
	void Update()
    {
        if (!UtilArray.IsNullOrEmpty(m_buff))
        {
            if (m_buff.Count > 1)
            {
                // Several waiting files in one frame report 500 to Lua, but each of them is still
                // written.
                Error(500);
            }
            Dictionary<string, Dictionary<int, byte[]>> buffTemp = m_buff;
            m_buff = new Dictionary<string, Dictionary<int, byte[]>>();
            foreach (var key in buffTemp)
            {
                foreach (var keySon in key.Value)
                {
                    UpdateDownLoadProgress(keySon.Key, keySon.Value, key.Key);
                }
            }
        }
        else
        {
            // With nothing buffered, an idle and unpaused request and a non-empty asset list
            // trigger the next dequeue. After DownLoadFinish, m_request is null, so this is
            // skipped.
            if (m_request != null && !m_request.isLoading && !m_isPause && !UtilArray.IsNullOrEmpty(m_allAssets))
            {
				DownloadAsset();
            }
            // While a file is loading, progress is pushed on every 30th frame.
            if (m_request != null && m_request.isLoading && Time.frameCount % 30 == 0)
            {
                CallProgress();
            }
        }
    }

    /// <summary>
    /// The failed name goes to the front so it is retried next. Counts start at 0 and the check is
    /// strictly greater, so with ERROR_COUNT_MAX = 3 a file is re-queued four times (counts 0 to 3)
    /// and its fifth failure is dropped.
    /// </summary>
    private void reEnqueue(string fileName)
    {
        // 计数 最大失败次数
        if (m_errorCountDic[fileName] > ERROR_COUNT_MAX)
        {
            return;
        }
        Queue<string> notList = m_notDownQueue;
        m_notDownQueue = new Queue<string>();
        m_notDownQueue.Enqueue(fileName);
        foreach (var asset in notList)
        {
            m_notDownQueue.Enqueue(asset);
        }

        m_errorCountDic[fileName] += 1;
    }

    /// <summary>
    /// Appends names that are missing on disk and whose count is at most ERROR_COUNT_MAX, without
    /// clearing the queue first. An empty asset list only logs.
    /// </summary>
    private void checkFinish()
    {
        if (UtilArray.IsNullOrEmpty(m_allAssets))
        {
            Debug.LogError("@@@@@loader_mgr =============== m_allAssets is null");
            return;
        }
        foreach (var asset in m_allAssets)
        {
            if ((m_errorCountDic[asset] <= ERROR_COUNT_MAX) && !File.Exists(GlobalPath.PATH_ASSETBUNDLE + asset))
            {
                m_notDownQueue.Enqueue(asset);
            }
        }
    }

    /// <summary>
    /// True only if every name in m_allAssets exists under the asset bundle folder; an empty list
    /// returns true.
    /// </summary>
    private bool checkComplete()
    {
        foreach (var asset in m_allAssets)
        {
            if (!File.Exists(GlobalPath.PATH_ASSETBUNDLE + asset))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns the first subpackage whose list contains the exact name, or 0 when none does or no
    /// lists are loaded.
    /// </summary>
    private int GetSubpackageIndex(string asset)
    {
        if(!UtilArray.IsNullOrEmpty(subpackageAssets))
        {
            foreach(var subpackageInfo in subpackageAssets)
            {
                if(subpackageInfo.Value.Contains(asset))
                {
                    return subpackageInfo.Key;
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Percent is replaced first, so the % in %2B, %23 and %20 is not turned into %25; e.g. "a b+c"
    /// becomes "a%20b%2Bc". It applies to the whole URL, including the query.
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
}


/// <summary>
/// A plain class rather than a component, so its coroutines run on CMainwork.
/// </summary>
public class CFirstAssetLoaderManager
{
    private Action<object> complete;
    private const string FLAG_KEY = "First Asset Download";

    /// <summary>
    /// Any saved value under the flag key skips the work and calls complete at once. Otherwise the
    /// Lua and asset bundle folders are cleared before the version text is fetched from the folder
    /// of the last subpackage.
    /// </summary>
    public void BeginSubPackage(Action<object> complete)
    {
        if (GameData.getInstance().GetLocalValue(FLAG_KEY) != null)
        {
            if (complete != null) complete(null);
            return;
        }
        this.complete = complete;

        CLoadSlider.Instance().CreateLoadSliderUI();
        CLoadSlider.Instance().SetTextTips("请稍候，游戏资源正在下载中");

        Util.DeleteDirectory(GlobalPath.PATH_LUA, false);
        Util.DeleteDirectory(GlobalPath.PATH_ASSETBUNDLE, false);

        int bigVersion = int.Parse(GameData.getInstance().GetLocalValue(GameData.key_bigVersion));
        string mark = TELVATROInterface.Instance.GetChannelID() + bigVersion;

        string packageUrl = GlobalPath.SubPackageUrl + bigVersion
            + "/" + GameData.getInstance().GetLocalValue(GameData.key_subpackageTotal)
            + "/" + GlobalPath.platform_macro
            + "/" + bigVersion + "_ver.txt?r=" + mark;
        Debug.Log("@@@@@CFirstAssetLoaderManager =============== BeginSubPackage Url: " + packageUrl);
        CMainwork.getInstance().StartCoroutine(BeginSubPackageRunner(packageUrl));
    }

    private IEnumerator BeginSubPackageRunner(string packageUrl)
    {
        // Two attempts, five seconds apart.
        for (int i = 0; i < 2; i++)
        {
            WWW www = new WWW(packageUrl);
            yield return www;
            if (UtilString.IsNullOrEmpty(www.error) && !UtilString.IsNullOrEmpty(www.text))
            {
                ReHttpSubPackageCheck(www.text);
                yield break;
            }
            else
            {
                DB.LogError("@@@@@CFirstAssetLoaderManager =============== 请求分包参数失败 " + i + "次 ：" + www.error);
                yield return new WaitForSeconds(5);
            }
        }
        // Both tries failed: the start goes on without the flag, so the next start asks again.
        CLoadSlider.Instance().CloseLoadSliderUI();
        if (complete != null) complete(null);
    }

    private void ReHttpSubPackageCheck(string dataAsText)
    {
        // On empty text this returns without calling complete and without closing the slider.
        if (UtilString.IsNullOrEmpty(dataAsText))
        {
            DB.LogError("@@@@@CFirstAssetLoaderManager =============== SubPackage Request Fail: 400");
            return;
        }
        DB.Log("@@@@@CFirstAssetLoaderManager =============== ReHttpSubPackageCheck.DataAsText: " + dataAsText);
        // The text is split on '|' and the third field is the base URL for the packs; fewer than
        // three fields throws here.
        string[] dataInfo = dataAsText.Split('|');

        CMainwork.getInstance().StartCoroutine(DownloadSubPackageRunner(dataInfo[2]));
    }

    /// <summary>
    /// Tags are downloaded one after another, and each file is named "0" + tag + the pack
    /// extension.
    /// </summary>
    private IEnumerator DownloadSubPackageRunner(string url)
    {
        foreach (string tag in GlobalPath.firstAssetTags)
        {
            string fileUrl = EscapeCharacter(url + "0" + tag + GlobalPath.Extension_PACK + "?r=" +
                TELVATROInterface.Instance.GetChannelID() + GameData.getInstance().GetLocalValue(GameData.key_bigVersion));
            UnityWebRequest webRequest = UnityWebRequest.Get(fileUrl);
            webRequest.certificateHandler = new CertHandler();
            webRequest.SendWebRequest();
            while (!webRequest.isDone && UtilString.IsNullOrEmpty(webRequest.error))
            {
                // Tags before this one count whole and this one counts by its fraction; e.g. 4
                // tags with the third at 50% gives 0.5/4 + 2/4 = 0.625, shown as 62%.
                float progress = webRequest.downloadProgress * 1f / GlobalPath.firstAssetTags.Count +
                    GlobalPath.firstAssetTags.IndexOf(tag) * 1f / GlobalPath.firstAssetTags.Count;
                CLoadSlider.Instance().SetTextTips(string.Format("请稍候，游戏资源正在下载中({0}%)", (int)(progress * 100)));
                CLoadSlider.Instance().UpdateProgress(progress);
                yield return 0;
            }
            if (UtilString.IsNullOrEmpty(webRequest.error))
            {
                string savePath = GlobalPath.PATH_ASSETBUNDLE + "0" + tag + GlobalPath.Extension_PACK;
                if (!Directory.Exists(Path.GetDirectoryName(savePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(savePath));
                }
                // The pack is written and the request freed, then a frame is yielded, and then the
                // pack is unpacked into the asset folder and deleted.
                File.WriteAllBytes(savePath, webRequest.downloadHandler.data);
                webRequest.Dispose();
                webRequest = null;
                yield return 0;
                UtilityFolder.UnpackFile(savePath, GlobalPath.PATH_ASSETBUNDLE);
                File.Delete(savePath);
            }
            else
            {
                string error = webRequest.error;
                webRequest.Dispose();
                // A failed tag throws inside the coroutine, which ends it: the slider stays open,
                // the flag is not saved and complete is not called.
                throw new Exception(error);
            }
        }
        CLoadSlider.Instance().CloseLoadSliderUI();
        // The flag is saved only after every tag has succeeded, so a later start skips this
        // download.
        GameData.getInstance().Save(FLAG_KEY, 1);

        Debug.Log("首包资源下载完毕!");
        if (complete != null)
        {
            complete(null);
        }
    }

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
}
