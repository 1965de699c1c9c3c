/*
 * Drives a day-night sky: each frame it turns time_24 into a 0–1 day fraction, evaluates the
 * gradients and curves at that fraction, and writes the results to the skybox material, to global
 * shader values and to the sun and moon light rotations. Awake fills any missing building and
 * bloom curves with built-in defaults and gathers the shared materials to dim in rain. Start finds
 * the DayNightMgr whose fog and rain controller the rain logic drives, and hooks Thunder to
 * FogController.OnThundered. Update compares IsRainyDay with the value it last saw and, only on a
 * change, starts DOTween fades into or out of rain at the current rainLevel. OnDestroy removes the
 * event hook and the fog particle, re-enables bloom and zeroes the thunder tint.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Random = System.Random;

//天空盒控制


[ExecuteInEditMode]

[SLua.CustomLuaClass]
public class SkyBox : MonoBehaviour
{
    /// <summary>
    /// Target value for _ThunderSize when a strike shrinks from its reset value of 3.
    /// </summary>
    [Header("闪电参数")]
    [Range(1f, 3f)] public float _LightingScale = 1.5f;

    /// <summary>
    /// Seconds the _ThunderSize tween takes in Thunder.
    /// </summary>
    [Range(0.05f, 0.5f)] public float _LightingSpeed = 0.1f;

    //持续时间
    [Range(0f, 3f)] public float _LightingShakeTime = 1;

#region 雨天参数

    /// <summary>
    /// Multiplies the specular curve sent in _ModleParameters. It is 1 when dry and set to 0.7, 0.5
    /// or 0.2 by rain level on entering rain.
    /// </summary>
    private float _RainSpecularIntensity = 1;

    /// <summary>
    /// Read mainly when rain starts, so changing it while raining takes effect on the next
    /// dry-to-rain switch; only the rain cloud colour check reads it each frame. Must stay within 1
    /// to 3, since the switch in Update has no default and rainSlider is indexed by rainLevel - 1.
    /// </summary>
    [Range(1, 3)] [Header("雨天级别，1小 2中 3大")]
    public int rainLevel = 1;

    /// <summary>
    /// Base fade length in seconds. Sky sliders use twice this, so with 0.5 they take 1 second
    /// while fog and materials take 0.5.
    /// </summary>
    [Header("雨天渐变时间")] public float rainChangeDuration = 0.5f;

    [Header("雨天的雨的强度,3个级别")] public float[] rainIntensity = new float[] {0.23f, 0.5f, 1};

    /// <summary>
    /// Target of the skybox _RainSlider per rain level, at index rainLevel - 1.
    /// </summary>
    [Header("雨天天空盒变黑强度,3个级别")] public float[] rainSlider = new[] {1, 1, 1f};
    /// <summary>
    /// Target of the fog's ScenceDark per rain level; leaving rain fades it back to 1.
    /// </summary>
    [Header("雨天场景亮度强度,3个级别")] public float[] ScenceDark = new[] {0.9f, 0.85f, 0.8f};

    [SerializeField] private Vector4[] rainScale = new[]
        {new Vector4(2f, 1.5f, 0, 0f), new Vector4(2f, 1.5f, 1, 1), new Vector4(2f, 1.5f, 1, 1)};

    [SerializeField] private Vector4[] rainWidth = new[] // 雨丝宽度
        {new Vector4(20, 6, 0, 0), new Vector4(20, 6, 0, 0), new Vector4(20, 6, 0, 0)};

    [SerializeField] private Vector4[] rainLength = new[]
        {new Vector4(4.5f, 5, 1, 1), new Vector4(4.5f, 5, 1, 1), new Vector4(4.5f, 5, 1, 1)};

    [SerializeField] private Vector4[] rainSpeed = new[]
        {new Vector4(0.25f, 3, 0, 0f), new Vector4(0.25f, 3, 1, 1), new Vector4(0.25f, 3, 1, 1)};

    [Header("雨天时云的速度")] public float _cloudSpeed = 0.4f;

#endregion


    /// <summary>
    /// Materials using the Custom/ModleDiffuse shader under objsce_container, collected in Awake.
    /// Their _Glossiness fades to 0 in rain and to 1 when dry, and as shared materials the change
    /// reaches every renderer using them.
    /// </summary>
    List<Material> rainMats = new List<Material>();
    /// <summary>
    /// IsRainyDay as last seen by Update. Starting at true makes a scene that begins dry run the
    /// leaving-rain branch on the first frame that reaches the check, which resets fog, sliders and
    /// materials to their dry values.
    /// </summary>
    private bool lastRain = true;

    /// <summary>
    /// Scales _SceneDayColor; this class keeps it at 1.
    /// </summary>
    private float sceneRainCalFactor = 1;
    private float roleRainCalFactor = 1;

    /// <summary>
    /// Picks which of the two cloud shader keywords is enabled each frame.
    /// </summary>
    [Header("是否显示高配云")] public bool ShowExcellentCloud = true;

    /// <summary>
    /// Yaw offsets in degrees added to the camera yaw to place a strike; Thunder picks one of the
    /// four at random.
    /// </summary>
    private float[] _thunderoffset = new float[] {-53f, -40f, -16f, 0f};

    /// <summary>
    /// Runs before Start, so the curves are in place for the first Update.
    /// </summary>
    void Awake()
    {
        // Clearing the gradient first makes the check on RainCloudColor below always build the
        // default, so an inspector-set gradient is replaced whenever Awake runs.
        RainCloudColor = null;
        // Each curve left unassigned gets a built-in default, so Update can evaluate them without
        // further null checks.
        _ContrastIntensity = _ContrastIntensity == null ? ContractCurve() : _ContrastIntensity;
        _EmiisionIntenity = _EmiisionIntenity == null ? EmissionCurve() : _EmiisionIntenity;
        _SpecularIntensity = _SpecularIntensity == null ? SpecularCurve() : _SpecularIntensity;
        _MoonBloomItensity = _MoonBloomItensity == null ? moonCurve() : _MoonBloomItensity;
        _SunBloomIntensity = _SunBloomIntensity == null ? sunCurve() : _SunBloomIntensity;
        _DampIntensity = _DampIntensity == null ? DampCurve() : _DampIntensity;
        RainCloudColor = RainCloudColor == null ? CloudGradientColor() : RainCloudColor;
        // Only renderers under this object are searched; if it is absent, rainMats keeps its
        // earlier contents.
        var obj = GameObject.Find("objsce_container");
        if (obj != null)
        {
            var models = obj.GetComponentsInChildren<Renderer>();
            rainMats.Clear();
            if (models != null)
            {
                foreach (var r in models)
                {
                    var ms = r.sharedMaterials;
                    for (int i = 0; i < ms.Length; i++)
                    {
                        // Null slots are skipped. A material shared by several renderers is added
                        // once per slot, so it receives several parallel glossiness tweens.
                        if (ms[i] != null && ms[i].shader.name == "Custom/ModleDiffuse")
                        {
                            rainMats.Add(ms[i]);
                        }
                    }
                }
            }
        }
    }

    void Start()
    {
        // The rain logic and Thunder use this manager's fog, rain controller and camera.
        dayMgr = GameObject.Find("dayNight").GetComponent<DayNightMgr>();
        // Without a manager the component disables itself so Update stops, and the thunder hook is
        // never added.
        if (dayMgr == null)
        {
            enabled = false;
            return;
        }

        // Removed again in OnDestroy.
        FogController.OnThundered += Thunder;
    }

    void Update()
    {
        if (_SkyBox != null)
        {
            // time_24 of 0–24 maps to 0–1; for example 18 gives 0.75, which every curve and
            // gradient below is evaluated at.
            float time = time_24 / 24;
            // Sun pitch in degrees: hour 0 gives -90, hour 6 gives 0, hour 12 gives 90 and hour 18
            // gives 180.
            var ton = time * 360 - 90;
            //建筑模型的色彩和曲线设置Z
            if (_SpecularIntensity != null)
            {
                // Packs contrast, emission darkened by _structionDark in rain, specular scaled by
                // the rain factor, and floor damp into one global vector for the building shader.
                Shader.SetGlobalVector("_ModleParameters",
                    new Vector4(_ContrastIntensity.Evaluate(time),
                        _EmiisionIntenity.Evaluate(time) + _structionDark,
                        _SpecularIntensity.Evaluate(time) * _RainSpecularIntensity,
                        _DampIntensity.Evaluate(time)));
            }

            //天空盒光束转动
            _SkyBox.SetVector("_ScatchLightParamerts",
                new Vector4(ton * -1,
                    SunXOffset,
                    _MoonBloomItensity.Evaluate(time),
                    _SunBloomIntensity.Evaluate(time)));
            //转动灯光
            if (SunLight != null)
            {
                SunLight.transform.rotation = Quaternion.Euler(new Vector3(ton, SunXOffset, SunZRotate));
                // The moon pitch is 1 - ton and its yaw is 180 degrees from the sun's; at noon the
                // sun pitch is 90 and the moon's is -89.
                MoonLight.transform.rotation = Quaternion.Euler(new Vector3(1 - ton, SunXOffset + 180, SunZRotate));
                // Each light's world-to-local matrix is sent after the rotations above, so the
                // shader sees this frame's angles.
                _SkyBox.SetMatrix("moonMatrix", MoonLight.transform.worldToLocalMatrix);
                _SkyBox.SetMatrix("sunMatrix", SunLight.transform.worldToLocalMatrix);
            }


            _SkyBox.SetColor("_GradientSkyUpperColor",
                _SkyUpperColor.Evaluate(time));
            _SkyBox.SetColor("_GradientSkyMiddleColor",
                _SkyMidColor.Evaluate(time));
            _SkyBox.SetColor("_GradientSkyLowerColor",
                _SkyUnderColor.Evaluate(time));
            // The star visibility curve drives the horizon scale factor.
            _SkyBox.SetFloat("_HorizonScaleFactor", ShowStar.Evaluate(time));
            _SkyBox.SetColor("_CloudColor1",
                _ColudColor_1.Evaluate(time));
            _SkyBox.SetColor("_CloudColor2",
                _ColudColor_2.Evaluate(time));

            // The rain cloud colour is sent only for medium and heavy rain, and doubled. At time 0
            // the default gradient's first key, RGB (0.808, 0.922, 1), becomes about (1.62, 1.84,
            // 2), and alpha doubles too.
            if (IsRainyDay && rainLevel > 1)
            {
                _SkyBox.SetColor("_RainCloudColor",
                    RainCloudColor.Evaluate(time) * 2);
            }

            // Copies the sky's lower colour to the far mountain material, so its tint follows the
            // horizon.
            if (FarmountColor && _farmountMat != null)
                _farmountMat.SetColor("_skyboxMidColor", _SkyUnderColor.Evaluate(time));

            //time为0 或者为1的时候指向月亮 time为 0.5指向太阳
            if (time > 0.4f && time < 0.6f)
            {
                // The light flag is 0 only while time is strictly between 0.4 and 0.6, that is
                // from 9.6 to 14.4 hours, and 1 otherwise.
                Shader.SetGlobalFloat("_LightOn", 0);
            }
            else
            {
                Shader.SetGlobalFloat("_LightOn", 1);
            }
            // Exactly one of the two cloud keywords is enabled each frame.
            if (ShowExcellentCloud)
            {
                _SkyBox.EnableKeyword("Cloud_ON");
                _SkyBox.DisableKeyword("CLOUD_IS_SHOW");
            }
            else
            {
                _SkyBox.DisableKeyword("Cloud_ON");
                _SkyBox.EnableKeyword("CLOUD_IS_SHOW");
            }


            // Without fog, the rain switch and the scene and role colours below are skipped for
            // this frame.
            if (dayMgr.fog == null)
            {
                return;
            }

            // The rain setup runs once per change of IsRainyDay, not every frame; the tweens it
            // starts carry the fade over the following frames.
            if (lastRain != IsRainyDay)
            {
                lastRain = IsRainyDay;
                if (IsRainyDay)
                {
                    // Bloom is switched off while raining and back on when dry or when this
                    // component is destroyed.
                    if (_fastBloom != null)
                    {
                        _fastBloom.enabled = false;
                    }

                    // The fog's render buffer is created on entering rain and cleared on leaving
                    // it.
                    dayMgr.fog.CreateRenderBuffer();
                    dayMgr.fog._RianFogDepthIntensity = 0.002f;
                    dayMgr.fog._Rainning = true;
                    // Level 1 leaves _structionDark and _CloudDarkSlider as they are. Levels 2 and
                    // 3 darken buildings by 0.15 and 0.25 and fade the cloud dark slider to 0.5
                    // and 0.8 over twice the fade time.
                    switch (rainLevel)
                    {
                        // Light rain uses only the low rain object, with thunder level 0 and _Rain
                        // 0.
                        case 1:
                            dayMgr.fog.DarkMat.SetInt("_rainthunderlevel", 0);
                            dayMgr.fog._RainFogDistance = 0.0f;
                            dayMgr.rainCtrl.LowRain.SetActive(true);
                            _RainSpecularIntensity = 0.7f;

                            DOTween.To(() => dayMgr.fog.ScenceDark,
                                x => dayMgr.fog.ScenceDark = x,
                                ScenceDark[0],
                                rainChangeDuration);
                            Shader.SetGlobalInt("_Rain", 0);
                            break;
                        case 2:
                            dayMgr.fog.DarkMat.SetInt("_rainthunderlevel", 0);
                            _RainSpecularIntensity = 0.5f;
                            dayMgr.rainCtrl.MidRain.SetActive(true);

                            DOTween.To(() => dayMgr.fog.ScenceDark,
                                x => dayMgr.fog.ScenceDark = x,
                                ScenceDark[1],
                                rainChangeDuration);
                            _structionDark = -0.15f;
                            DOTween.To(() => _SkyBox.GetFloat("_CloudDarkSlider"),
                                x => _SkyBox.SetFloat("_CloudDarkSlider", x),
                                0.5f,
                                rainChangeDuration * 2);
                            Shader.SetGlobalInt("_Rain", 1);
                            break;
                        // Heavy rain adds fog distance, thunder level 1 in the fog's dark
                        // material, both heavy and medium rain objects, and a fog particle.
                        case 3:
                            Shader.SetGlobalInt("_Rain", 1);
                            _structionDark = -0.25f;
                            DOTween.To(() => dayMgr.fog.ScenceDark,
                                x => dayMgr.fog.ScenceDark = x,
                                ScenceDark[2],
                                rainChangeDuration);
                            dayMgr.fog._RainFogDistance = 0.03f;
                            DOTween.To(() => _SkyBox.GetFloat("_CloudDarkSlider"),
                                x => _SkyBox.SetFloat("_CloudDarkSlider", x),
                                0.8f,
                                rainChangeDuration * 2);
                            dayMgr.fog.DarkMat.SetInt("_rainthunderlevel", 1);
                            _RainSpecularIntensity = 0.2f;
                            dayMgr.fog._thunder = true;
                            dayMgr.rainCtrl.HeavyRain.SetActive(true);
                            dayMgr.rainCtrl.MidRain.SetActive(true);
                            if (dayMgr.rainCtrl.fogParticle != null)
                            {
                                // A copy of the fog particle prefab is parented to the fog camera,
                                // 20 units along its local -X and turned 90 degrees, so it moves
                                // with the view. It is destroyed when rain ends or in OnDestroy.
                                rainFogParticle = Instantiate(dayMgr.rainCtrl.fogParticle);
                                rainFogParticle.transform.SetParent(dayMgr.fog._Camera.transform);
                                rainFogParticle.transform.localPosition = new Vector3(-20f, 0, 0);
                                rainFogParticle.transform.localEulerAngles = new Vector3(0, 90, 0);
                                rainFogParticle.GetComponent<ParticleSystem>().Play();
                            }


                            break;
                    }

                    // Indexing by rainLevel - 1 maps levels 1–3 to entries 0–2.
                    DOTween.To(() => _SkyBox.GetFloat("_RainSlider"),
                        x => _SkyBox.SetFloat("_RainSlider", x),
                        rainSlider[rainLevel - 1],
                        rainChangeDuration * 2);
                    // The rain controller and its depth camera switch on at once; leaving rain
                    // switches them off only after the _RainSlider fade ends.
                    dayMgr.rainCtrl.gameObject.SetActive(true);
                    dayMgr.rainCtrl.depthCam.gameObject.SetActive(true);
                    DOTween.To(() => dayMgr.fog.rainFogSlider,
                        x => dayMgr.fog.rainFogSlider = x,
                        1,
                        rainChangeDuration);
                    for (int i = 0; i < rainMats.Count; i++)
                    {
                        // A fresh local is needed on each pass: the for variable is shared across
                        // passes, so lambdas capturing i would all read rainMats.Count when they
                        // ran and index past the end.
                        int temp = i;
                        DOTween.To(() => rainMats[temp].GetFloat("_Glossiness"),
                            x => rainMats[temp].SetFloat("_Glossiness", x),
                            0,
                            rainChangeDuration);
                    }
                }

                else
                {
                    if (_fastBloom != null)
                    {
                        _fastBloom.enabled = true;
                    }

                    // Only LowRain is checked, but all three rain objects are switched off
                    // together.
                    if (dayMgr.rainCtrl.LowRain != null)
                    {
                        dayMgr.rainCtrl.LowRain.SetActive(false);
                        dayMgr.rainCtrl.HeavyRain.SetActive(false);
                        dayMgr.rainCtrl.MidRain.SetActive(false);
                    }
                    // Building darkening and the specular factor return to their dry values at
                    // once, while the sliders fade.
                    _structionDark = 0;
                    _RainSpecularIntensity = 1;
                    dayMgr.fog._Rainning = false;
                    dayMgr.fog._RianFogDepthIntensity = 0.001f;
                    dayMgr.fog.DarkMat.SetInt("_rainthunderlevel", 0);
                    if (rainFogParticle != null)
                    {
                        DestroyImmediate(rainFogParticle);
                    }

                    Shader.SetGlobalInt("_Rain", 0);

                    DOTween.To(() => _SkyBox.GetFloat("_RainSlider"),
                            x => _SkyBox.SetFloat("_RainSlider", x),
                            0f,
                            rainChangeDuration)
                        .OnComplete(() =>
                        {
                            // IsRainyDay is read when the fade completes, so if rain has started
                            // again meanwhile, the controller and depth camera stay on.
                            dayMgr.rainCtrl.gameObject.SetActive(IsRainyDay);
                            dayMgr.rainCtrl.depthCam.gameObject.SetActive(IsRainyDay);
                        });
                    DOTween.To(() => _SkyBox.GetFloat("_CloudDarkSlider"),
                        x => _SkyBox.SetFloat("_CloudDarkSlider", x),
                        0f,
                        rainChangeDuration * 2);
                    // Cloud emission is zeroed at once rather than faded.
                    _SkyBox.SetFloat("_CloudEmission", 0f);
                    for (int i = 0; i < rainMats.Count; i++)
                    {
                        int temp = i;
                        // Glossiness returns to 1 rather than to each material's earlier value,
                        // easing in quadratically.
                        DOTween.To(() => rainMats[temp].GetFloat("_Glossiness"),
                                x => rainMats[temp].SetFloat("_Glossiness", x),
                                1,
                                rainChangeDuration)
                            .SetEase(Ease.InQuad);
                    }

                    if (dayMgr.fog != null)
                    {
                        dayMgr.fog._thunder = false;
                        // Pairs with CreateRenderBuffer on entering rain.
                        dayMgr.fog.ClearRenderBuffer();
                        DOTween.To(() => dayMgr.fog.rainFogSlider,
                            x => dayMgr.fog.rainFogSlider = x,
                            0f,
                            rainChangeDuration);
                        // Scene darkness fades back to its full value of 1.
                        DOTween.To(() => dayMgr.fog.ScenceDark,
                            x => dayMgr.fog.ScenceDark = x,
                            1,
                            rainChangeDuration);
                    }


                    dayMgr.fog._RainFogDistance = 0.0f;
                }
            }

//角色的时间曲线设置
            if (_SceneDayColor != null)
            {
                // Scene and role colours follow the day gradients, scaled by factors that stay at
                // 1 in this class.
                Shader.SetGlobalColor("_SceneDayColor", _SceneDayColor.Evaluate(time) * sceneRainCalFactor);
            }

            if (_RoleDayColor != null)
            {
                Shader.SetGlobalColor("_RoleDayColor", _RoleDayColor.Evaluate(time) * roleRainCalFactor);
            }
        }
    }

    /// <summary>
    /// Resets the strike to size 3 and tint 2, so each strike's tweens start from the same values
    /// even if a previous strike is still mid-tween.
    /// </summary>
    private void thunderInit()
    {
        _SkyBox.SetFloat("_ThunderSize", 3);
        _SkyBox.SetFloat("_ThunderTint", 2);
    }

    /// <summary>
    /// Called through FogController.OnThundered. It turns this object to the camera yaw plus a
    /// random offset, hands the resulting matrix to the skybox, then tweens size and tint.
    /// </summary>
    public void Thunder()
    {
        //随机角度
        transform.localEulerAngles =
            new Vector3(1,
                dayMgr.fog._Camera.transform.localEulerAngles.y +
                _thunderoffset[UnityEngine.Random.Range(0, 4)], 1);
        // The shader places the strike with this object's local-to-world matrix, so the rotation
        // above must be applied first.
        _SkyBox.SetMatrix("_thunderMatrix",
            transform.localToWorldMatrix);
        //重置闪电基础参数，很重要
        thunderInit();
        // With the defaults, size goes from 3 to 1.5 in 0.1 seconds.
        _SkyBox.DOFloat(_LightingScale, "_ThunderSize", _LightingSpeed);
        // Tint falls from 2 to 0 over _LightingShakeTime with a bouncing ease, which produces the
        // flicker.
        _SkyBox.DOFloat(0, "_ThunderTint", _LightingShakeTime).SetEase(Ease.InBounce);
        // The integer Random.Range excludes its upper bound, so the index is 0 to 3, picked
        // independently of the yaw offset.
        _SkyBox.SetInt("_thunderindex", UnityEngine.Random.Range(0, 4));
    }

#region 曲线定义

    /// <summary>
    /// 建筑的漫反射时间曲线
    /// </summary>
    /// <returns></returns>
    private static AnimationCurve ContractCurve()
    {
        // Keys at 0, 0.55 and 1 of the day, which is 0, 13.2 and 24 hours. Equal end values keep
        // midnight continuous, and PingPong mirrors the curve if time falls outside 0–1.
        var ac = new AnimationCurve();
        ac.AddKey(0, 0.85f);
        ac.AddKey(0.55f, 0.98f);
        ac.AddKey(1, 0.85f);
        ac.preWrapMode = WrapMode.PingPong;
        ac.postWrapMode = WrapMode.PingPong;
        return ac;
    }

    /// <summary>
    /// 建筑的亮度时间曲线
    /// </summary>
    /// <returns></returns>
    private static AnimationCurve EmissionCurve()
    {
        // Same keys as ContractCurve.
        var ac = new AnimationCurve();
        ac.AddKey(0, 0.85f);
        ac.AddKey(0.55f, 0.98f);
        ac.AddKey(1, 0.85f);
        ac.preWrapMode = WrapMode.PingPong;
        ac.postWrapMode = WrapMode.PingPong;
        return ac;
    }

    /// <summary>
    /// 建筑物高光的时间曲线
    /// </summary>
    /// <returns></returns>
    private static AnimationCurve SpecularCurve()
    {
        // 0.2 at midnight and 0.145 at 0.3 and 0.8 of the day, which is 7.2 and 19.2 hours.
        var ac = new AnimationCurve();
        ac.AddKey(0, 0.2f);
        ac.AddKey(0.3f, 0.145f);
        ac.AddKey(0.8f, 0.145f);
        ac.AddKey(1, 0.2f);
        ac.preWrapMode = WrapMode.PingPong;
        ac.postWrapMode = WrapMode.PingPong;
        return ac;
    }

    /// <summary>
    /// 月亮光晕大小时间曲线
    /// </summary>
    /// <returns></returns>
    private static AnimationCurve moonCurve()
    {
        // Falls from 1 at midnight to 0.1 at 0.65 of the day, which is 15.6 hours.
        var ac = new AnimationCurve();
        ac.AddKey(0, 1f);
        ac.AddKey(0.65f, 0.1f);
        ac.AddKey(1, 1f);
        ac.preWrapMode = WrapMode.PingPong;
        ac.postWrapMode = WrapMode.PingPong;
        return ac;
    }

    /// <summary>
    /// 太阳光晕大小时间曲线
    /// </summary>
    /// <returns></returns>
    private static AnimationCurve sunCurve()
    {
        // A slight dip to 0.965 at 0.55 of the day.
        var ac = new AnimationCurve();
        ac.AddKey(0, 1f);
        ac.AddKey(0.55f, 0.965f);
        ac.AddKey(1, 1f);
        ac.preWrapMode = WrapMode.PingPong;
        ac.postWrapMode = WrapMode.PingPong;
        return ac;
    }

    /// <summary>
    /// 地板修改的时间曲线
    /// </summary>
    /// <returns></returns>
    private static AnimationCurve DampCurve()
    {
        // Rises from 0.7 to 0.74 at 0.55 of the day.
        var ac = new AnimationCurve();
        ac.AddKey(0, 0.7f);
        ac.AddKey(0.55f, 0.74f);
        ac.AddKey(1, 0.7f);
        ac.preWrapMode = WrapMode.PingPong;
        ac.postWrapMode = WrapMode.PingPong;
        return ac;
    }

#endregion

    /// 销毁本身的数据
    private void OnDestroy()
    {
        // The skybox material is shared, so a strike cut short would otherwise leave its tint on.
        if (_SkyBox != null)
        {
            _SkyBox.SetFloat("_ThunderTint", 0);
        }

        // The event is reached through the type, so without removal it would keep calling this
        // destroyed component.
        FogController.OnThundered -= Thunder;
        if (rainFogParticle != null)
        {
            DestroyImmediate(rainFogParticle);
        }

        if (_fastBloom != null)
        {
            _fastBloom.enabled = true;
        }
    }

    /// <summary>
    /// Default rain cloud gradient, which Awake always installs.
    /// </summary>
    static Gradient CloudGradientColor()
    {
        var ret = new Gradient();
        // Four colour keys at 0, 0.5, 0.72 and 1 of the day, which is 0, 12, 17.28 and 24 hours.
        // The first and last match, so midnight has no seam.
        var cg = new GradientColorKey[4];
        // Alpha stays 1 across the gradient.
        var ag = new GradientAlphaKey[2];
        ag[0].alpha = 1;
        ag[0].time = 0;
        ag[1].alpha = 1;
        ag[1].time = 1.1f;
        cg[0].color = new Color(0.80784315f, 0.92156863f, 1.0f, 0.88235295f);
        cg[0].time = 00.0f;
        cg[1].color = new Color(0.6784314f, 0.7411765f, 0.74509805f, 1.0f);
        cg[1].time = 0.5f;

        cg[2].color = new Color(0.972549f, 0.7490196f, 0.50980395f, 1.0f);
        cg[2].time = 0.72f;

        cg[3].color = new Color(0.80784315f, 0.92156863f, 1.0f, 0.88235295f);
        cg[3].time = 1.0f;
        ret.SetKeys(cg, ag);
        return ret;
    }

    #region 需要赋值的颜色和时间曲线

    /// <summary>
    /// 天空盒上部的颜色渐变
    /// </summary>
    public Gradient _SkyUpperColor;

    /// <summary>
    /// 天空盒中部的颜色渐变
    /// </summary>
    public Gradient _SkyMidColor;

    /// <summary>
    /// 天空盒下部的颜色渐变
    /// </summary>
    public Gradient _SkyUnderColor;

    /// <summary>
    /// 天空盒中 云层1的颜色渐变
    /// </summary>
    public Gradient _ColudColor_1;

    /// <summary>
    /// 天空盒中 云层2的颜色渐变
    /// </summary>
    public Gradient _ColudColor_2;

//场景当前渐变的颜色
    public Gradient _SceneDayColor;

//设置角色明暗度的数值
    public Gradient _RoleDayColor;

    /// <summary>
    /// 建筑物的对比度的曲线
    /// </summary>
    [Header("对比度 建筑时间曲线")]
    public AnimationCurve _ContrastIntensity;

    /// <summary>
    /// 建筑物自发光的大小
    /// </summary>
    [Header("亮度 建筑时间曲线")]
    public AnimationCurve _EmiisionIntenity;

    /// <summary>
    /// 建筑物的高光
    /// </summary>
    [Header("高光 建筑时间曲线")]
    public AnimationCurve _SpecularIntensity;

    /// <summary>
    /// 天空星星出现时候的曲线
    /// </summary>
    [Header("星星时间显示曲线")]
    public AnimationCurve ShowStar;

    /// <summary>
    /// 月亮光晕的强度
    /// </summary>
    [Header("月亮光晕显示曲线")]
    public AnimationCurve _MoonBloomItensity;

    /// <summary>
    /// 太阳光晕的大小
    /// </summary>
    [Header("太阳光晕显示曲线")]
    public AnimationCurve _SunBloomIntensity;

    #endregion

    #region 时间24小时

    /// <summary>
    /// Hour of the day; Update divides it by 24.
    /// </summary>
    [Range(0f, 24f)] [Header("一天时间轴")] public float time_24;

    //太阳光晕的x坐标偏移程度
    [Range(-180, 180)] public int SunXOffset;
    /// <summary>
    /// Z angle of both lights. SunXOffset above is used as their yaw and as the second value of
    /// _ScatchLightParamerts.
    /// </summary>
    [Range(-180, 180)] public int SunZRotate;

    #endregion

    #region 引用公共的材质

    /// <summary>
    /// Skybox material written every frame; Update does nothing while it is null.
    /// </summary>
    public Material _SkyBox;
    /// <summary>
    /// Light rotation is skipped while SunLight is null.
    /// </summary>
    public GameObject SunLight;
    public GameObject MoonLight;

    #endregion



    #region 雨天状态下的参数

    /// <summary>
    /// Compared with lastRain each frame; flipping it starts the fade in or out.
    /// </summary>
    [Header("雨天")] public bool IsRainyDay;


    /// <summary>
    /// 地板湿度的时间曲线
    /// </summary>
    [Header("地板湿度")]
    public AnimationCurve _DampIntensity;

    /// <summary>
    /// Added to the emission curve in _ModleParameters. Rain sets it to -0.15 or -0.25, and dry
    /// weather sets it back to 0.
    /// </summary>
    [Header("雨天时候建筑的亮度")] public float _structionDark = 0;

    /// <summary>
    /// Replaced by the default gradient in Awake.
    /// </summary>
    [Header("雨天时天空云的颜色 24小时")] public Gradient RainCloudColor;
    
    public float _CloudOfDarkNess;
    #endregion
    
    /// <summary>
    /// Found in Start on the object named dayNight.
    /// </summary>
    DayNightMgr dayMgr;//场景控制器；

    /// <summary>
    /// When set, the far mountain material follows the sky's lower colour.
    /// </summary>
    public bool FarmountColor;
    public Material _farmountMat;

    /// <summary>
    /// Instance created only for heavy rain.
    /// </summary>
    private GameObject rainFogParticle;
    private FastBloom _fastBloom;
}
