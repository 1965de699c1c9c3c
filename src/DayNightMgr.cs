/*
 * Advances a 0 to 1 day value each frame and drives scene lighting from it: the lightmap switcher
 * blends to it, a global shader float lerps the lightmap, the day and night post-processing
 * volumes cross-fade, and the fog gets the matching hour. Start finds the volumes and the switcher
 * by scene path, and Update then runs UpdateDayNight before CheckChangeTexture.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

[SLua.CustomLuaClass]
public class DayNightMgr : MonoBehaviour
{
    [Range(0f, 1f)]
    public float day = 0f;
    /// <summary>
    /// Added to day per second, so 0.01 gives a full cycle in 100 seconds.
    /// </summary>
    public float speed = 0f;
    public SkyBox sbox;
    public FogController fog;

    public RainningController rainCtrl;
    /// <summary>
    /// Cleared in Start when day/Post/post is absent, which skips every later write to the volumes.
    /// </summary>
    bool hasPost = true;

    public Texture2D lightMap_morning;                         // 早上的光影贴图   
    public Texture2D lightMap_night;                         // 晚上的光影贴图   

    //日夜光照的部分  
    private MagicLightmapSwitcher.MagicLightmapSwitcher activeSwitcherSource;
    private MagicLightmapSwitcher.StoredLightingScenario storedLightingScenario;
    public PostProcessVolume post_day;
    public PostProcessVolume post_night;

    void Start()
    {
        if (GameObject.Find("day/Post/post") == null)
        {
            hasPost = false;
        }

        if (hasPost)
        {
            post_day = GameObject.Find("day/Post/post").GetComponent<PostProcessVolume>();
            post_night = GameObject.Find("night/Post/post").GetComponent<PostProcessVolume>();
        }

        GameObject go = GameObject.Find("Magic Tools");
        if (go != null)
        {
            //光照切换  
            activeSwitcherSource = go.GetComponentInChildren<MagicLightmapSwitcher.MagicLightmapSwitcher>();
            storedLightingScenario = activeSwitcherSource.currentLightmapScenario;
        }
    }

    float change1 = 0.25f;
    float change2 = 0.5f;
    float change3 = 0.75f;
    float change4 = 1f;

    /// <summary>
    /// Starts outside 0 to 1 so the first Update always passes the unchanged check.
    /// </summary>
    float lastDay = -1f;
    void Update()
    {
        day += Time.deltaTime * speed;
        UpdateDayNight();// 更新白天黑夜
        if (day == lastDay) return;
        // Wraps only past 1, so a value of exactly 1 stays for one frame.
        if (day > 1)
        {
            day = 0;
        }

        //更新天空
        CheckChangeTexture();
        if (fog != null)
        {
            fog.time_24 = day * 24;
        }
        lastDay = day;
    }

    void CheckChangeTexture()
    {
        // Day 0.1 gives _LightMapLerp 0.4, day volume weight 0.2 and night 0.8; the lerp reaches 1
        // at day 0.25.
        if (day >= 0 && day < change2)
        {
            Shader.SetGlobalFloat("_LightMapLerp", Mathf.Clamp01(day * 4));
            if (hasPost)
            {
                post_day.weight = Mathf.Min(day * 2, 1);
                post_night.weight = 1f - Mathf.Min(day * 2, 1);
            }
        }
        else if (day >= change2 && day < change3)
        {
            Shader.SetGlobalFloat("_LightMapLerp", 1);
            if (hasPost)
            {
                post_day.weight = 1f - Mathf.Min((day - change2) * 2, 1);
                post_night.weight = Mathf.Min((day - change2) * 2, 1);
            }
        }
        else if (day >= change3 && day < change4)
        {
            // Day 0.8 gives a lerp of 1 - 0.2 = 0.8 and, below, day weight 1 - 0.6 = 0.4 and night
            // 0.6.
            Shader.SetGlobalFloat("_LightMapLerp", 1 - Mathf.Clamp01((day - change3) * 4));

            if (hasPost)
            {
                post_day.weight = 1f - Mathf.Min((day - change2) * 2, 1);
                post_night.weight = Mathf.Min((day - change2) * 2, 1);
            }
        }

        // At exactly 1 no range above matches, so only this and the enabled flags change.
        Shader.SetGlobalFloat("_Day", day);

        if (hasPost)
        {
            post_day.enabled = post_day.weight != 0;
            post_night.enabled = post_night.weight != 0;
        }
    }

    void SetLightMap(Texture2D lightmapTex)
    {
        if (lightmapTex == null)
            return;
        // Needs at least one entry, since slot 0 is read; slot 0 keeps its direction map, and
        // assigning the array back applies the swap.
        LightmapData[] lightmaps = LightmapSettings.lightmaps;
        LightmapData d = new LightmapData();
        d.lightmapColor = lightmapTex;
        d.lightmapDir = lightmaps[0].lightmapDir;
        lightmaps[0] = d;
        LightmapSettings.lightmaps = lightmaps;
    }

    public void ResetDayNight()
    {
    }


    //更新白天黑夜 
    void UpdateDayNight()
    {
        // Skips blending when Magic Tools was not found in Start.
        if (activeSwitcherSource)
        {
            MagicLightmapSwitcher.Blending.Blend(activeSwitcherSource, day, storedLightingScenario, storedLightingScenario.targetScene);
        }
    }
}
