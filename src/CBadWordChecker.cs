/*
 * Loads a list of blocked words once, either from a remote URL or from a Lua-loader resource, and
 * passes each line to XUBadWord.BadWord, which then answers the replace and check calls. LoadWords
 * starts the GetBadWordText coroutine on the CMainwork component, so that component must exist,
 * and the list is filled in over several frames.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;
using UnityEngine.Networking;
using System.Collections.Concurrent;
using SLua;

// 屏蔽词库管理类
[CustomLuaClass]
public class CBadWordChecker
{

    /// <summary>
    /// Cap on lines read. The loop breaks once more than this many lines have been counted, so at
    /// most MAX_WORD + 1 lines are processed.
    /// </summary>
    public static int MAX_WORD = 100000;

    public static CBadWordChecker g_instance;

    bool isInited = false;

    /// <summary>
    /// Creates the shared instance on the first call. isInited starts false, so the first LoadWords
    /// call runs.
    /// </summary>
    public static CBadWordChecker getInstance( ) 
    { 
        if (g_instance == null)
        {           
            g_instance = new CBadWordChecker();
            g_instance.isInited = false;
        }
        return g_instance;
    }

    /// <summary>
    /// 加载 BadWordLibrary
    /// </summary>
    public void LoadWords()
    {
        if(isInited)
        {
            return;
        }
        // Set before the coroutine starts, so any later call returns early even if the download or
        // parsing fails.
        isInited = true;
        CMainwork.getInstance().StartCoroutine(GetBadWordText());     
    }

    IEnumerator GetBadWordText()
    {
        UnityWebRequest webRequest = UnityWebRequest.Get(GlobalPath.BadWordUrl);
        webRequest.certificateHandler = new CertHandler();
        yield return webRequest.SendWebRequest();

        byte[] file ;

        // Only a response with no error and more than 128 downloaded bytes takes the decoding
        // path; anything else falls back to the Lua-loader resource.
        if (UtilString.IsNullOrEmpty(webRequest.error) && webRequest.downloadedBytes > 128)
        {
            string strText = webRequest.downloadHandler.text;
            string strPreA = strText.Substring(0, 1);
            // The first character is a digit N giving how many trailing characters to drop. For
            // example, with length 20 and N = 3, Substring(1, 16) keeps characters 1 through 16,
            // removing the leading digit and the last 3.
            string strPreB = strText.Substring(1, strText.Length - UtilObject.ToInt32(strPreA) - 1);
            strPreB = strPreB.Replace("|", "=");

            string strsCData = Encoding.UTF8.GetString(System.Convert.FromBase64String(strPreB));
 
            // The decoded text follows a mirrored scheme, with the count in its last character.
            // That many leading characters and the final character are removed before the second
            // Base64 decode.
            strPreA = strsCData.Substring(strsCData.Length - 1);
            strPreB = strsCData.Substring(UtilObject.ToInt32(strPreA), strsCData.Length - 1 - UtilObject.ToInt32(strPreA));

            strPreB = strPreB.Replace("|", "=");
            file = System.Convert.FromBase64String(strPreB);
        }
        else
        {
            string errorMsg = string.Empty;
            //IO文件流操作
            file = CLuaManager.getInstance().LuaLoader("common.BadWordLibrary", ref errorMsg);
        }

        if(file == null)
        {
            Debug.LogError("屏蔽词库加载失败");
            yield break;
        }
        using (StreamReader sw = new StreamReader(new MemoryStream(file)))
        {
            int countTemp = 0;
            int countTotal = 0;
            string key = sw.ReadLine();
            while(key != null)
            {
                if(key !=string.Empty)
                {
                    XUBadWord.BadWord.AddWord(key);
                }
                key = sw.ReadLine();

                // Yields every 500 lines so that parsing a large list is spread over frames. Empty
                // lines still count toward both counters.
                countTemp++;
                if(countTemp%500==0)
                {
                    countTemp = 0;
                    yield return 0;
                }

                countTotal++;
                if(countTotal > MAX_WORD)
                {
                    break;
                }
            }   
            Debug.Log("加载屏蔽词库数量：" + countTotal);
        }
    }


    /// <summary>
    /// 替换敏感词
    /// </summary>
    public string ReplaceBadWord(string text)
    {
        if (string.IsNullOrEmpty(text)) return text;
        return XUBadWord.BadWord.Replace(text);
    }


    /// <summary>
    /// 判断是否含有敏感词
    /// </summary>
    public bool HasBadWord(string text)
    {
        if (string.IsNullOrEmpty(text)) return false;
        return XUBadWord.BadWord.Has(text);
    }
}
