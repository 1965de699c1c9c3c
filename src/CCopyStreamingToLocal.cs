/*
 * On first launch, copies each first-package zip from the streaming assets path into the local
 * asset root and unpacks it, then saves a flag so that later calls only invoke the callback.
 * StartCopy prepares the target folder and starts one coroutine per zip. Each coroutine reads its
 * zip with UnityWebRequest, writes it to disk and hands the paths to a worker thread, which
 * LZMA-decompresses the zip and unpacks the result. mProgressList and mCurrent are shared with
 * those threads. Update locks the list, drives the load slider and calls CompleteCopy once every
 * zip is counted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.Networking;
using SevenZip;

internal class CCopyStreamingToLocal : MonoBehaviour
{
    /// <summary>
    /// Created lazily on the main camera's object; after CompleteCopy destroys the component,
    /// Unity's null check lets GetInstance create a new one.
    /// </summary>
    private static CCopyStreamingToLocal m_instance;
    private const string FLAG_KEY = "copyStreamingToLocal";

    private EVENT_ELEMENT mCallback = null;
    private object mCallbackParam = null;

    private List<Progress> mProgressList = new List<Progress>();
    private int mTotal = 0;
    /// <summary>
    /// Count of zips that have finished, whether they failed or succeeded; incremented with
    /// Interlocked from both coroutines and worker threads.
    /// </summary>
    private int mCurrent = 0;

    public static CCopyStreamingToLocal GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CCopyStreamingToLocal>();
            // Kept disabled so Update does not run before StartCopy has set mTotal.
            m_instance.enabled = false;
        }
        return m_instance;
    }

    public void StartCopy(EVENT_ELEMENT onFinish, object param = null)
    {
        // The flag is saved by CompleteCopy, so its presence means the copy already ran and the
        // callback is invoked at once.
        if (GameData.getInstance().GetLocalValue(FLAG_KEY) != null)
        {
            if (onFinish != null)
                onFinish(param);
            return;
        }
        mCallback = onFinish;
        mCallbackParam = param;
        string[] strZips = CDefaultAssetManager.getInstance().GetFirstZips(GlobalPath.Extension_Zip);
        if (UtilArray.IsNullOrEmpty(strZips))
        {
            UnityEngine.Debug.LogError("error : 首包资源为空");
            // Even with no zips the flag is saved, so later launches skip this step.
            CompleteCopy();
            return;
        }
        mTotal = strZips.Length;
        mCurrent = 0;
        CLoadSlider.Instance().CreateLoadSliderUI();
        CLoadSlider.Instance().SetTextTips("请稍候，首次进入游戏需要解压少量资源，该过程不消耗流量");
        this.enabled = true;
        string unpackPath = GlobalPath.AssetRoot + "/assets/";
        // An existing folder is passed to Util.DeleteDirectory; a missing one is created so that
        // the zip writes have a directory.
        if (Directory.Exists(unpackPath))
        {
            Util.DeleteDirectory(unpackPath, false);
        }
        else
        {
            Directory.CreateDirectory(unpackPath);
        }
        for (int i = 0; i < strZips.Length; i++)
        {
            // All zips are fetched concurrently, one coroutine each.
            StartCoroutine(RunCopy(strZips[i], unpackPath));
        }
    }

    private IEnumerator RunCopy(string zipFile, string unpackPath)
    {
        yield return 0;
        {
            string url;
            if (Application.platform == RuntimePlatform.Android)
            {
                url = ParseNameGetPath(zipFile);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                url = Util.EscapeCharacter(ParseNameGetPath(zipFile));
            }
            else
            {
                UnityEngine.Debug.LogError("首包资源解压失败，平台错误：" + Application.platform);
                yield break;
            }

            UnityWebRequest webRequest = UnityWebRequest.Get(url);
            webRequest.certificateHandler = new CertHandler();
            yield return webRequest.SendWebRequest();
            if (string.IsNullOrEmpty(webRequest.error))
            {
                // The zip name is joined to the unpack folder and the zip extension, so the
                // downloaded bytes sit beside the files they unpack into.
                string savePath = unpackPath + zipFile + GlobalPath.Extension_Zip;
                File.WriteAllBytes(savePath, webRequest.downloadHandler.data);
                yield return 0;
                // Decompression runs off the main thread; the array order must match how
                // UnpackFile reads it.
                new Thread(UnpackFile).Start(new string[] { unpackPath, zipFile, savePath });
            }
            else
            {
                UnityEngine.Debug.LogError(url + "\n" + "首包资源解压失败：" + webRequest.error);
                // A failed read still adds an empty Progress and counts as finished, so both
                // counts can reach mTotal.
                lock (mProgressList) { mProgressList.Add(new Progress(zipFile)); }
                Interlocked.Increment(ref mCurrent);
            }
        }
    }

    private void UnpackFile(object arg)
    {
        string[] param = arg as string[];
        string unpackPath = param[0];
        string zipFile = param[1];
        string savePath = param[2];

        string unpackZipPath = unpackPath + zipFile + GlobalPath.Extension_PACK;

        // Added before decompressing so the list counts this zip while the LZMA call reports sizes
        // into it.
        Progress progress = new Progress(zipFile);
        lock (mProgressList) { mProgressList.Add(progress); }
        try
        {
            UtiltyLZMA.DecompressFileLZMA(savePath, unpackZipPath, progress);

            // The decompressed pack file is unpacked into the same folder, and both intermediate
            // files are then deleted.
            UtilityFolder.UnpackFile(unpackZipPath, unpackPath);

            File.Delete(savePath);
            File.Delete(unpackZipPath);
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogError(zipFile + "\n" + "首包资源解压失败：" + e);
        }
        finally
        {
            // In finally, so a failed unpack still counts toward completion.
            Interlocked.Increment(ref mCurrent);
        }
    }

    private void Update()
    {
        // Locked because worker threads add to the list concurrently.
        lock (mProgressList)
        {
            UpdateProgress();
        }
    }

    private void UpdateProgress()
    {
        // Nothing is shown until every zip has a Progress entry.
        if (mProgressList.Count != mTotal)
        {
            return;
        }
        decimal totalInSize = mProgressList.ConvertAll(x => (decimal)x?.InSize).Sum();
        decimal totalOutSize = mProgressList.ConvertAll(x => (decimal)x?.OutSize).Sum();
        // Sizes supply 90% of the bar and finished zips the last 10%; with 2 zips and 1 finished,
        // the second part is 1/2 × 0.1 = 0.05.
        float progressInZip = totalOutSize > 0 ? (float)(totalInSize / totalOutSize) * 0.9f : 0f; // zip已解压进度占比
        float progressTryUnzip = mTotal > 0 ? (float)mCurrent / mTotal * 0.1f : 0f; // zip待解压进度占比
        float progress = progressInZip + progressTryUnzip;

        CLoadSlider.Instance().SetTextTips(string.Format("{0}({1}%)", "请稍候，首次进入游戏需要解压少量资源，该过程不消耗流量", (int)(progress * 100)));
        CLoadSlider.Instance().UpdateProgress(progress);

        if (mCurrent == mTotal)
        {
            CompleteCopy();
        }
    }

    private void CompleteCopy()
    {
        GameData.getInstance().Save(FLAG_KEY, 1);
        UnityEngine.Debug.Log("首包资源解压完毕!");
        // Stops any remaining coroutines before the UI closes and the callback runs.
        this.StopAllCoroutines();
        this.enabled = false;
        CLoadSlider.Instance().CloseLoadSliderUI();
        if (mCallback != null)
            mCallback(mCallbackParam);
        Destroy(this);
    }

    private string ParseNameGetPath(string strName)
    {
        // Builds a file URL from the streaming asset path, the zip name and the zip extension.
        string url = "file:///" + GlobalPath.PATH_ASSETBUNDLE_STREAMING + strName + GlobalPath.Extension_Zip;
        return url;
    }

    /// <summary>
    /// Holds the latest input and output sizes reported to it through SetProgress during
    /// decompression.
    /// </summary>
    public class Progress : ICodeProgress
    {
        public string FileName { get; private set; }
        private long inSize = 0;
        public long InSize { get { return inSize; } }
        private long outSize = 0;
        public long OutSize { get { return outSize; } }

        public Progress(string fileName)
        {
            FileName = fileName;
        }

        public void SetProgress(long inSize, long outSize)
        {
            this.inSize = inSize;
            this.outSize = outSize;
        }
    }
}
