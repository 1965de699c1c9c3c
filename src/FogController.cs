/*
 * Runs in edit mode and play mode. Each frame it pushes fog settings to shaders globally and
 * drives rain, thunder and black-and-white effects through the DarkMat material. Fog colour blends
 * the time-of-day gradient with rain or thunder colours. With thunder on and a skybox known, a
 * two-second flash cycle starts every _thunderIntervalTime seconds. That cycle feeds curve values
 * to DarkMat and the skybox and raises OnThundered once. Changes of _whiteBack, tracked with
 * clickcount, call WhiteBlackScence_on or _off, which attach or remove a PostDark command buffer
 * that blits the image through DarkMat.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

[ExecuteInEditMode]
public class FogController : MonoBehaviour
{
    /// <summary>
    /// OnThundered is raised at most once per flash cycle, when thunderrange first lies in [0.25,
    /// 0.9).
    /// </summary>
    public delegate void ThunderOnAction();
    public static event ThunderOnAction OnThundered;

    [Header("是否开启雾效")]
    public bool FogOpen = true;
    [Header("雾渐变颜色")]
    public Gradient FogColor;
    [Header("雾的深度")]
    [Range(0.001f, 0.009f)]
    public float _Modle_Density = 0.0038f;
    [Header("雾的高度")]
    public float _Modle_FogStart = 40;
    public float _Modle_FogEnd = 90;
    public Color _RainColor;
    [Header("是否开启黑白界面")]
    public bool _whiteBack;
    public GameObject Container;
    private Transform camTrans;
    private CommandBuffer cmd;
    private RenderTexture colorTexture;
    public Camera _Camera;


    [Range(0, 2)]
    [Header("雨天雾进度条")]
    public float rainFogSlider;
    [Header("雨天雾渐变颜色")]
    public Gradient RainFogColor;
    public Color RainStanderColor =new Color(0.21176471f, 0.2509804f, 0.3019608f, 1);

    [Header("雨天时候雾的深度")]
    [Range(0.001f, 0.009f)]
    public float _RianFogDepthIntensity = 0.0038f;

    [Range(0, 1)]
    public float _RainFogDistance=1f;
    public float _ExpDepthDensity=1f;
    [Range(0, 1)]
    [Header("场景亮度")]
    public float ScenceDark = 0.85f;
    [Header("天空盒")]
    public Material _skybox;
    [Header("ThunderToLow")]
    public int thundertoLow = 4;
    private int _thundernums = 0;

    private bool _LightingOn = true;

    public Gradient ThunderRainColor;
    [Range(0, 24)]
    [Header("一天时间轴")]
    public float time_24;

    [Header("打雷强度变化曲线_y")]
    public AnimationCurve Thunderout;

    [Header("打雷暗度变化曲线_w")]
    public AnimationCurve FogShow;

    [Header("打雷云层散射")]
    public AnimationCurve CloudThunderRange;

    [Header("打雷云层强度")]
    public AnimationCurve CloudThunderIntensity;

    [Range(0, 0.99f)]
    [Header("ThunderTime")]
    public float thunderrange;

    private Material Post_Dark;
    private float _time = 0;
    public bool _thunder;
    public bool _Rainning = false;
    public float _thunderIntervalTime = 5f;
    private float _thunderTimer = 0f;
    private bool clickcount = true;
    private void Awake() {
        // Built-in curves are used when none were assigned in the Inspector.
        if (Thunderout == null || Thunderout.length == 0) Thunderout = ThunderOutCurve();

        if (FogShow == null || FogShow.length == 0) FogShow = FogShowCurve();

        if (_Camera == null)
        {
            _Camera = Camera.main;
            if (_Camera == null)
            {
                Debug.LogWarningFormat("没有放置相机", new object[0]);
            }
        }
    }

    void Start()
    {
        if(_skybox == null)
        {
            // When _skybox is unset, the scene needs an object named Skyboxcontroller with a
            // SkyBox component.
            _skybox = GameObject.Find("Skyboxcontroller").GetComponent<SkyBox>()._SkyBox;
        }
    }
    public Material DarkMat
    {
        get
        {
            // Created on first use from the ScenceDark shader. HideAndDontSave keeps it out of the
            // hierarchy and out of saved data.
            if (Post_Dark == null)
            {
                Post_Dark = new Material(Shader.Find("ScenceDark"));
                Post_Dark.hideFlags = HideFlags.HideAndDontSave;
            }
            return Post_Dark;
        }
    }


    /// <summary>
    /// 开启后处理 的Dark效果
    /// </summary>
    public void WhiteBlackScence_on()
    {
        if (_Camera != null)
        {
            // The OR adds depth rendering while keeping any other depth texture flags.
            _Camera.depthTextureMode = _Camera.depthTextureMode | DepthTextureMode.Depth;
        }
        // Replaces any PostDark buffer still attached. The clickcount toggle in Update keeps this to
        // one call per change.
        ClearRenderBuffer();
        CreateRenderBuffer();
        DarkMat.SetFloat("_whiteScence", 1);
    }
    /// <summary>
    /// 关闭后处理 的Dark效果
    /// </summary>
    public void WhiteBlackScence_off()
    {
        DarkMat.SetFloat("_whiteScence", 0);

        GameObject skyCtrl = GameObject.Find("Skyboxcontroller");
        // On a rainy day, only _whiteScence is reset; the depth mode and buffer stay in place.
        if (skyCtrl != null && skyCtrl.GetComponent<SkyBox>().IsRainyDay) return;
        if (_Camera != null)
        {
            _Camera.depthTextureMode = _Camera.depthTextureMode & ~(DepthTextureMode.Depth);
        }
        ClearRenderBuffer();

    }
    public void CreateRenderBuffer()
    {

        if (_Camera != null)
        {
            cmd = new CommandBuffer();
            cmd.name = "PostDark";
            int DarkImgId = Shader.PropertyToID("_DarkTex");
            // Width and height of -1 mean the camera's pixel size.
            cmd.GetTemporaryRT(DarkImgId, -1, -1, 0, FilterMode.Bilinear);

            int TempImageID = Shader.PropertyToID("_Temp");
            cmd.GetTemporaryRT(TempImageID, -1, -1, 0, FilterMode.Bilinear);

            cmd.Blit(BuiltinRenderTextureType.CurrentActive, TempImageID);//现在获取当前的RT颜色信息
            cmd.Blit(TempImageID, DarkImgId);//将当前的RT颜色信息 存储到 DarkTex
            cmd.Blit(DarkImgId, BuiltinRenderTextureType.CameraTarget, DarkMat);//blit使用DarkMat 操作VarkTex然后 把图输出到 相机RT(不可屏蔽)
            // BeforeForwardAlpha runs after opaque geometry and before transparent geometry, so
            // transparent objects are drawn over the darkened image.
            _Camera.AddCommandBuffer(CameraEvent.BeforeForwardAlpha, cmd);


        }
    }

    public void ClearRenderBuffer()
    {
        // Returns when there is no camera or buffer. The cleared buffer object is kept, and
        // CreateRenderBuffer makes a new one next time.
        if (_Camera == null || cmd == null) return;
        _Camera.RemoveCommandBuffer(CameraEvent.BeforeForwardAlpha, cmd);
        cmd.Clear();
    }

    // Update is called once per frame
    void Update()
    {


        // Turns the hour into a gradient position: time_24 of 18 gives 0.75.
        float _timeStand = (time_24 / 24f);

        if (!_thunder)
        {
            // Color.Lerp clamps its factor, so rainFogSlider values from 1 to 2 give the full rain
            // colour.
            Shader.SetGlobalColor("_FogColor", Color.Lerp(((FogColor.Evaluate(_timeStand))), ((RainFogColor.Evaluate(_timeStand))), rainFogSlider));
        }
        else
        {
            Shader.SetGlobalColor("_FogColor", Color.Lerp(((FogColor.Evaluate(_timeStand))), RainStanderColor, rainFogSlider));
        }


        // Packed as end, start, density, and 1 or 0 for whether fog is on.
        Shader.SetGlobalVector("_FogParams", new Vector4(_Modle_FogEnd, _Modle_FogStart, _Modle_Density, Convert.ToInt32(FogOpen)));
        // Rain parameters are refreshed only while _Rainning is set.
        if (_Rainning)
        {
            DarkMat.SetFloat("_BrightNess", ScenceDark);
            if (_Camera != null)
            {
                Shader.SetGlobalVector("_outVec", _Camera.transform.position);
            }
            DarkMat.SetFloat("_ExpDepthDensity", _ExpDepthDensity);
            DarkMat.SetFloat("_B", _RainFogDistance);
        }


        if (_thunder && _skybox)
        {
            // After _thunderIntervalTime seconds, _time runs from 0 to 2, so thunderrange sweeps 0
            // to 1 across the flash; at _time 1 it is 0.5. Between flashes thunderrange keeps its
            // last value of 1 or more.
            _thunderTimer += Time.deltaTime;
            if (_thunderTimer >= _thunderIntervalTime)
            {
                _time += Time.deltaTime;
                thunderrange = _time / 2;
                if (_time >= 2)
                {
                    _time = 0;
                    
                    _thunderTimer = 0;
                    _LightingOn = true;
    
                    // With thundertoLow 4, the count goes 0, 1, 2, 3, 4, so _Strom is first 0 on
                    // the fifth cycle and then every fourth cycle after that.
                    if (_thundernums == thundertoLow)
                    {
                        DarkMat.SetInt("_Strom", 0);

                        _thundernums = 0;
                    }
                    else
                    {
                        DarkMat.SetInt("_Strom", 1);
                    }
                    _thundernums++;
                }

            }

            // _LightingOn is reset only at the end of a cycle, so the event fires on the first
            // frame inside the window and not again until the next flash.
            if (_LightingOn && (thunderrange >= 0.25f && thunderrange < 0.9f))
            {
                OnThundered?.Invoke();
                _LightingOn = false;
            }

            // x and z are fixed at 1; y is the flash strength and w the darkness, both read from
            // the curves at thunderrange.
            DarkMat.SetVector("_Params", new Vector4(1, Thunderout.Evaluate(thunderrange), 1, FogShow.Evaluate(thunderrange)));
   
            _skybox.SetFloat("_thunderCloudEmiisionRange", CloudThunderRange.Evaluate(thunderrange));
            _skybox.SetFloat("_thunderCloudIntensity", CloudThunderIntensity.Evaluate(thunderrange));

            DarkMat.SetFloat("_B", _RainFogDistance);
            DarkMat.SetColor("_RainFogColor", ThunderRainColor.Evaluate(_timeStand));

        }

        // clickcount true means the effect is off. Acting only on a change keeps the command
        // buffer from being rebuilt every frame.
        if(_whiteBack == true && clickcount == true)
        {
            WhiteBlackScence_on();
            clickcount = !clickcount;
        }
        if (_whiteBack == false && clickcount == false)
        {
            WhiteBlackScence_off();
            clickcount = !clickcount;
        }

    }
    void OnDestroy()
    {
        ClearRenderBuffer();
    }
    void OnDisable()
    {
        ClearRenderBuffer();
        // Resetting clickcount makes Update add the buffer again after re-enabling if _whiteBack
        // is still set.
        clickcount = true;
    }

    /// <summary>
    /// Stays at 1 up to 0.1, drops to 0.3 by 0.15, holds until 0.5, then climbs back to 1 by 0.87.
    /// ClampForever holds the end values outside 0..1.
    /// </summary>
    AnimationCurve FogShowCurve()
    {
        AnimationCurve romoteRings = new AnimationCurve();
        romoteRings.AddKey(0.0f, 1.0f);

        romoteRings.AddKey(0.1f, 1);

        romoteRings.AddKey(0.15f, 0.3f);

        romoteRings.AddKey(0.50f, 0.3f);

        romoteRings.AddKey(0.75f, 0.87f);

        romoteRings.AddKey(0.87f, 1f);

        romoteRings.AddKey(1.0f, 1f);
        romoteRings.preWrapMode = WrapMode.ClampForever;
        romoteRings.postWrapMode = WrapMode.ClampForever;
        return romoteRings;
    }
    AnimationCurve ThunderDepthCurve()
    {
        AnimationCurve romoteRings = new AnimationCurve();
        romoteRings.AddKey(0.0f, 0.09f);

        romoteRings.AddKey(0.05f, 0.05f);

        romoteRings.AddKey(0.1f, 0.0f);

        romoteRings.AddKey(0.19f, 0.0f);

        romoteRings.AddKey(0.2f, -0.005f);

        romoteRings.AddKey(0.6f, -0.005f);

        romoteRings.AddKey(0.7f, 0.00f);

        romoteRings.AddKey(1.0f, 1.0f);
        romoteRings.preWrapMode = WrapMode.ClampForever;
        romoteRings.postWrapMode = WrapMode.ClampForever;
        return romoteRings;
    }
    /// <summary>
    /// Default flash-strength curve, evaluated on thunderrange from 0 to 1; ClampForever holds its
    /// end values outside that range.
    /// </summary>
    AnimationCurve ThunderOutCurve()
    {
        AnimationCurve romoteRings = new AnimationCurve();
        romoteRings.AddKey(0.0f, 0.0f);

        romoteRings.AddKey(0.10f, 1.0f);

        romoteRings.AddKey(0.10f, 1.5f);

        romoteRings.AddKey(0.2f, 1.5f);

        romoteRings.AddKey(0.2f, 2f);

        romoteRings.AddKey(0.7f, 2f);

        romoteRings.AddKey(1.0f, 1f);
        romoteRings.preWrapMode = WrapMode.ClampForever;
        romoteRings.postWrapMode = WrapMode.ClampForever;
        return romoteRings;
    }

    AnimationCurve ThunderIntensityCurve()
    {
        AnimationCurve romoteRings = new AnimationCurve();
        romoteRings.AddKey(0.0f, 0.1f);

        romoteRings.AddKey(0.15f, 0.1f);

        romoteRings.AddKey(0.2f, -0.6f);

        romoteRings.AddKey(0.25f, -0.65f);

        romoteRings.AddKey(0.73f, -0.65f);

        romoteRings.AddKey(0.76f, -0.48f);

        romoteRings.AddKey(1.0f, 1f);
        romoteRings.preWrapMode = WrapMode.ClampForever;
        romoteRings.postWrapMode = WrapMode.ClampForever;
        return romoteRings;
    }
}
