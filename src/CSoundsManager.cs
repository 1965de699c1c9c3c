/*
 * Plays named sound prefabs through their SoundPlayer components, kept in a dictionary keyed by
 * asset name. playSound plays a cached entry at once, or starts an asynchronous load that
 * lAsynCallBack stores and plays when it arrives. A name starting with "wav_1_" becomes the
 * remembered background track that RePlay restarts. LoadSound hands a loaded SoundPlayer to a
 * caller's delegate without caching it, and PlaySoundByResource loads from Resources
 * synchronously.
 */
using UnityEngine;
using System.Collections.Generic;

using SLua;
[CustomLuaClass]
public class CSoundsManager : MonoBehaviour
{
    public static CSoundsManager g_instance;
    /// <summary>
    /// removeSound destroys the entry's GameObject, while clear only forgets the entries.
    /// </summary>
    private Dictionary<string, SoundPlayer> m_dicAudio = new Dictionary<string, SoundPlayer>();

    public float bgVolume = 1.0f;
    public float normalVolume = 1.0f;

    /// <summary>
    /// Captured by getInstance; ClearWavGameObject searches below it.
    /// </summary>
    public static GameObject mLight;

    public static CSoundsManager getInstance()
    {
        if (null == g_instance)
        {
            GameObject mainCamera = CCamera.getInstance().mainCamera.gameObject;
            mLight = CCamera.getInstance().mLight;
            g_instance = mainCamera.AddComponent<CSoundsManager>();
        }


        return g_instance;
    }

    public void playSound(string sname)
    {
        // The literal string "nil" is treated like an empty name.
        if(string.IsNullOrEmpty(sname) || sname == "nil")
        {
            return;
        }

        // A cached sound plays immediately. An uncached one plays later from the load callback, so
        // repeated calls before the first load finishes start several loads.
        if (m_dicAudio.ContainsKey(sname) == true)
        {
            SoundPlayer sp = m_dicAudio[sname];
            if (null != sp)
            {
                sp.play();
            }

            CacheScenesAudioName(sname);
        }
        else
        {
            // Only names starting with "wav_1" are cached, and only when the loader cache enables
            // it.
            bool isCacheWav = sname.StartsWith("wav_1") && CLoaderCache.GetInstance().IsCacheWav();  //这一块如果为场景音效，需要为中立区，开始选角这种通用场景
            CLoaderManager.GetInstance().LoadAsyn<GameObject>(sname, lAsynCallBack, true, isCacheWav, null, true);
        }
    }

    private void lAsynCallBack(string assetName, UnityEngine.Object obj, System.Object param)
    {
        try
        {
            if (obj == null)
            {
                Debug.LogError("CSoundsManager.lAsynCallBack Error : obj is null");
                return;
            }
            if (obj != null)
            {
                // An existing entry is destroyed and replaced, because Dictionary.Add throws on a
                // duplicate key and the newest load should win.
                if (m_dicAudio.ContainsKey(assetName) == true)
                {
                    removeSound(assetName);
                }
                if (!(obj is GameObject))
                {
                    Debug.LogError("CSoundsManager.lAsynCallBack Error : obj is not GameObject");
                    return;
                }
                GameObject go = (GameObject)obj;
                if (go != null)
                {
                    SoundPlayer sp = go.GetComponent<SoundPlayer>();
                    // A prefab with no SoundPlayer or no clip is dropped without storing it, so
                    // the next playSound loads it again.
                    if (sp != null && sp.audioSource.clip != null)
                    {
                        m_dicAudio.Add(assetName, sp);
                        sp.play();

                        CacheScenesAudioName(assetName);
                    }
                }
            }
        }
        catch (System.Exception e)
        {
            Debug.LogError("CSoundsManager.lAsynCallBack Error : " + e);
        }
    }

    public void removeSound(string _name)
    {
        if (m_dicAudio.ContainsKey(_name) == true)
        {
            Object.Destroy(m_dicAudio[_name].gameObject);
            m_dicAudio.Remove(_name);
        }
    }

    public void stopSound(string _name)
    {
        if (string.IsNullOrEmpty(_name) || _name == "nil")
        {
            return;
        }

        if (m_dicAudio.ContainsKey(_name) == true)
        {
            SoundPlayer sp = m_dicAudio[_name];
            if (null != sp)
            {
                sp.stop();
            }
        }
    }

    public void setSoundVolume(string _name, float _value)
    {
        if (m_dicAudio.ContainsKey(_name) == true)
        {
            SoundPlayer sp = m_dicAudio[_name];
            if (null != sp)
            {
                sp.setVolume(_value);
            }
        }
    }

    public SoundPlayer getSound(string _name)
    {
        if (m_dicAudio.ContainsKey(_name) == true)
        {
            return m_dicAudio[_name];
        }
        return null;
    }

    [DoNotToLua]
    public void release()
    {
        // Names are collected first because removing entries while enumerating the dictionary
        // would throw. Only entries whose isPlay is true are removed.
        List<string> finishName = new List<string>();
        foreach (KeyValuePair<string, SoundPlayer> de in m_dicAudio)
        {
            if (de.Value.isPlay)
            {
                finishName.Add(de.Key);
            }
        }
        for (int i = 0; i < finishName.Count; i++)
        {
            removeSound(finishName[i]);
        }
        finishName.Clear();
    }
    public void clear()
    {
        m_dicAudio.Clear();
    }

    /// <summary>
    /// Lets a component added elsewhere become the instance if getInstance has not created one yet.
    /// </summary>
    private void Awake()
    {
        if (null == g_instance)
            g_instance = this;
    }

    private SoundPlayer m_curBGMusic = null;

    /// <summary>
    /// Stops every cached player but keeps them cached.
    /// </summary>
    public void StopAll()
    {
        foreach (string key in m_dicAudio.Keys)
        {
            SoundPlayer sp = m_dicAudio[key];
            if (null != sp)
            {
                sp.stop();
            }
        }
    }

    public void RePlay()
    {
        if (m_curBGMusic != null)
        {
            m_curBGMusic.play();
        }
    }

    /// <summary>
    /// Uses the "wav_1_" prefix, which is stricter than the "wav_1" prefix in the cache check, and
    /// requires the name to already be in the dictionary.
    /// </summary>
    private void CacheScenesAudioName(string name)
    {
        if (!string.IsNullOrEmpty(name))
        {
            if (name.StartsWith("wav_1_"))
            {
                m_curBGMusic = m_dicAudio[name];
            }
        }
    }

    public bool soundOff = false;
    public bool isWeak = false;
    public void SetSoundWeak(bool isWeak)
    {
        // Sets the flag on the singleton, which may differ from the component this is called on.
        getInstance().isWeak = isWeak;
    }

    //清除音乐组件
    public void ClearWavGameObject()
    {
        // Includes inactive children and destroys them immediately. m_dicAudio is left unchanged.
        SoundPlayer[] spArray = mLight.transform.GetComponentsInChildren<SoundPlayer>(true);
        if (spArray == null || spArray.Length == 0)
            return;
        for (int i = 0; i < spArray.Length; ++i)
        {
            UnityEngine.Object.DestroyImmediate(spArray[i].gameObject);
        }
    }

    /// <summary>
    /// Uses the cached player if there is one. Otherwise it synchronously loads "wav/" + name from
    /// Resources, instantiates it and caches it, so later calls reuse the same instance.
    /// </summary>
    public void PlaySoundByResource(string pStrSoundName)
    {
        SoundPlayer curSound;
        if (m_dicAudio.ContainsKey(pStrSoundName))
        {
            curSound = m_dicAudio[pStrSoundName];
        }
        else
        {
            curSound = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("wav/" + pStrSoundName)))
                .GetComponent<SoundPlayer>();
            curSound.name = pStrSoundName;
            m_dicAudio.Add(pStrSoundName, curSound);
        }

        curSound.play();
    }

    /// <summary>
    /// 异步加载音效资源
    /// </summary>
    /// <param name="sname">the audio effect name</param>
    /// <param name="callback">Load Success Callback</param>
    /// <param name="args">parameters</param>
    public void LoadSound(string sname, System.Action<SoundPlayer, object> callback, object args)
    {
        // With no callback nothing is loaded. The callback and args travel through the loader as a
        // two-element object[], which LoadSoundCallBack unpacks. On a failed load the callback is
        // never called.
        if (callback == null)
            return;
        bool isCacheWav = sname.StartsWith("wav_1") && CLoaderCache.GetInstance().IsCacheWav();  //这一块如果为场景音效，需要为中立区，开始选角这种通用场景
        CLoaderManager.GetInstance().LoadAsyn<GameObject>(sname, LoadSoundCallBack, true, isCacheWav, new object[] { callback, args }, true);
    }

    private void LoadSoundCallBack(string assetName, UnityEngine.Object obj, object param)
    {
        try
        {
            if (obj == null)
            {
                Debug.LogError("CSoundsManager.LoadSoundCallBack Error : obj is null");
                return;
            }
            if (obj != null)
            {
                if (!(obj is GameObject))
                {
                    Debug.LogError("CSoundsManager.LoadSoundCallBack Error : obj is not GameObject");
                    return;
                }
                GameObject go = (GameObject)obj;
                if (go != null)
                {
                    SoundPlayer sp = go.GetComponent<SoundPlayer>();
                    if (sp != null && sp.audioSource.clip != null)
                    {
                        // Index 0 holds the delegate and index 1 the caller's args, matching the
                        // array built in LoadSound.
                        object[] _args = param as object[];
                        (_args[0] as System.Action<SoundPlayer, object>)(sp, _args[1]);
                    }
                }
            }
        }
        catch (System.Exception e)
        {
            Debug.LogError("CSoundsManager.LoadSoundCallBack Error : " + e);
        }
    }

    /// <summary>
    /// 释放音效gameobject
    /// </summary>
    /// <param name="sound"></param>
    public void RecyleSound(SoundPlayer sound)
    {
        if (sound != null)
        {
            // Destroys the GameObject of a player obtained through LoadSound; it is not in
            // m_dicAudio.
            UtilGameObject.DestroySelf(sound.gameObject);
        }
    }
}
