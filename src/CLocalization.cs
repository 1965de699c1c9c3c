/*
 * Loads translation pairs from a script resource into the Localization table, as a coroutine
 * started on CMainwork. Each non-empty line holds a source and a translation separated by "@@@@@".
 * A line without the marker is skipped. The MD5 of the last loaded content lets a repeat load with
 * identical bytes return without rebuilding. The optional callback runs after every attempt,
 * including a failed load.
 */
using System;
using System.IO;
using System.Collections;
using UnityEngine;
using XULocalization;
using SLua;

[CustomLuaClass]
public class CLocalization
{
    public static CLocalization g_instance;
    /// <summary>
    /// Hash of the last content parsed; it is updated only after a full parse, so a failed load
    /// leaves the next attempt free to load.
    /// </summary>
    string md5 = string.Empty;
    //最大翻译字数
    public static int MAX_WORD = 100000;
    public static CLocalization getInstance()
    {
        if (g_instance == null)
        {
            g_instance = new CLocalization();
        }
        return g_instance;
    }

    public void LoadWords()
    {
        CMainwork.getInstance().StartCoroutine(GetLocalizationText(null));
    }
    public void LoadWords(System.Action callback)
    {
        CMainwork.getInstance().StartCoroutine(GetLocalizationText(callback));
    }
    IEnumerator GetLocalizationText(System.Action callback)
    {
        string key = string.Empty;
        byte[] bytes = CLuaManager.getInstance().LuaLoader("common.LocalizationText", ref key);
        if (bytes == null)
        {
            Debug.LogError("翻译文件加载失败");
        }
        else
        {
            string md5New = Util.GetMD5HashCode(bytes);
            if (md5New == md5)
            {
                Debug.Log("翻译文件没有变化，无需重新加载");
            }
            else
            {
                // The old table is cleared before parsing, so entries from the previous content
                // are not kept.
                Localization.Clear();
                using (StreamReader sr = new StreamReader(new MemoryStream(bytes)))
                {
                    string line;
                    int countTemp = 0;
                    int countTotal = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line != string.Empty)
                        {
                            string mark = "@@@@@";
                            int index = line.IndexOf(mark);
                            if (index != -1)
                            {
                                string source = line.Substring(0, index).Trim();
                                // Both sides are trimmed. For example, "Hello @@@@@ Bonjour" maps
                                // "Hello" to "Bonjour".
                                string dest = line.Substring(index + mark.Length).Trim();
                                Localization.AddWord(source, dest);
                            }
                        }
                        // Yields one frame every 3000 lines to spread a large file over several
                        // frames.
                        if (++countTemp % 3000 == 0)
                        {
                            countTemp = 0;
                            yield return 0;
                        }
                        if (++countTotal > MAX_WORD)
                            break;
                    }
                    Debug.Log("翻译数量：" + countTotal.ToString());
                }
                md5 = md5New;
            }
        }
        if (callback != null)
        {
            callback();
        }
    }

    /// <summary>
    /// Null or empty text is returned unchanged without a lookup.
    /// </summary>
    public string Translate(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }
        return Localization.Translate(text);
    }
}
