/*
 * On first launch, downloads the assets named in the Resources text asset txt/list_asset_default
 * through CAssetLoaderManager and shows their progress in the load slider. Once the flag is saved,
 * later calls only invoke the callback. OnProgress formats sizes and percent, while OnComplete
 * finishes through CompleteDownload, which saves the flag, closes the slider, calls the caller's
 * callback and destroys the component.
 */
using System;
using System.Text;
using UnityEngine;

internal class CDefaultAssetDownloader : MonoBehaviour
{
    private static CDefaultAssetDownloader m_instance;
    private const string FLAG_KEY = "Default Asset Download";

    private EVENT_ELEMENT mCallback = null;
    private object mCallbackParam = null;

    public static CDefaultAssetDownloader GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CDefaultAssetDownloader>();
            // Kept disabled until StartDownload begins.
            m_instance.enabled = false;
        }
        return m_instance;
    }

    public void StartDownload(EVENT_ELEMENT onFinish, object param = null)
    {
        // A saved flag means an earlier download completed, so the callback runs at once.
        if (GameData.getInstance().GetLocalValue(FLAG_KEY) != null)
        {
            if (onFinish != null)
                onFinish(param);
            return;
        }
        mCallback = onFinish;
        mCallbackParam = param;
        string assetsListString = Resources.Load<TextAsset>("txt/list_asset_default").text;
        // Splits on each '\r' and '\n' separately, so "a\r\nb" gives "a", "" and "b", and the
        // empty entries are passed on.
        string[] files = assetsListString.Split("\r\n".ToCharArray());
        // An empty list still completes and saves the flag.
        if (UtilString.IsNullOrEmpty(assetsListString) || UtilArray.IsNullOrEmpty(files))
        {
            UnityEngine.Debug.LogError("error : list_asset_default为空");
            CompleteDownload();
            return;
        }
        CLoadSlider.Instance().CreateLoadSliderUI();
        CLoadSlider.Instance().SetTextTips("请稍候，首次进入游戏需要下载少量资源");
        this.enabled = true;
        CAssetLoaderManager.getInstance().DownloadAssets(files, OnProgress, OnError, OnComplete);
    }

    private void OnProgress(float progress, long speed, long hasSize, long totalSize)
    {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        builder.Append("请稍候，首次进入游戏需要下载少量资源");
        // Bytes become megabytes with one decimal, for example 1572864 bytes shows as 1.5MB.
        builder.Append("(" + (hasSize * 1.0f / 1024.0f / 1024.0f).ToString("F1") + "MB/" + (totalSize * 1.0f / 1024.0f / 1024.0f).ToString("F1") + "MB)");

        CLoadSlider.Instance().SetTextTips(string.Format("{0}({1}%)", builder.ToString(), (int)(progress * 100)));
        CLoadSlider.Instance().UpdateProgress(progress);
    }
    private void OnError(int error)
    {
        // Errors are only logged; only OnComplete ends the download and invokes the callback.
        UnityEngine.Debug.LogError("error : list_asset_default资源下载错误" + error);
    }
    private void OnComplete()
    {
        CompleteDownload();
    }

    private void CompleteDownload()
    {
        GameData.getInstance().Save(FLAG_KEY, 1);
        UnityEngine.Debug.Log("缺省资源下载完毕!");
        this.StopAllCoroutines();
        this.enabled = false;
        CLoadSlider.Instance().CloseLoadSliderUI();
        if (mCallback != null)
            mCallback(mCallbackParam);
        Destroy(this);
    }
}
