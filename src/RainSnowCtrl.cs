/*
 * Switches the scene among six weather modes: Sun, Rain, Snow, Sakura, ShaBao and YunShi. Each
 * public mode method sets the height-fog end color from its matching field, enables that mode's
 * global shader keywords while disabling the others, and activates only its own particle object.
 * Awake stores the component in the static Instance, Start reparents the particle objects under
 * Player, and OnDestroy falls back to Sun so no weather keyword stays enabled.
 */
using UnityEngine;

/// <summary>
/// 场景雨雪控制
/// </summary>
[SLua.CustomLuaClass]
public class RainSnowCtrl : MonoBehaviour
{
    /// <summary>
    /// Fog end colors, one per mode, copied into the fog controller by the mode methods; the first
    /// three default to gray and the rest to magenta.
    /// </summary>
    [Header("晴天 雾")]
    public Color SUN_END_COLOR = Color.gray;
    [Header("雨天 雾")]
    public Color RAIN_END_COLOR = Color.gray;
    [Header("雪 雾")]
    public Color SNOW_END_COLOR = Color.gray;
    [Header("樱花 雾")]
    public Color SAKURA_END_COLOR = Color.magenta;
    [Header("沙暴 雾")]
    public Color SHABAO_END_COLOR = Color.magenta;
    [Header("陨石 雾")]
    public Color YUNSHI_END_COLOR = Color.magenta;
    //雾效设置
    public HeightFogCtrl _HeightFogCtrl;
   
    /// <summary>
    /// Each particle object is optional in the mode methods, which null-check it before toggling.
    /// </summary>
    public GameObject RainParticle;
    public GameObject SnowParticle;
    public GameObject SakuraParticle;
    public GameObject ShaBaoParticle;
    public GameObject YunShiParticle;
    /// <summary>
    /// When set, Start moves all five particle objects under it.
    /// </summary>
    [Header("把粒子安装在【主角】Player下面跟随主角")]
    public GameObject Player;

    /// <summary>
    /// Holds whichever instance ran Awake last; it is not cleared on destroy.
    /// </summary>
    public static RainSnowCtrl Instance;
    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Requires all five particle objects to be assigned whenever Player is set, because these
    /// calls do not null-check them.
    /// </summary>
    void Start()
    {
        if(Player!=null)
        {
            //雨雪粒子挂点
            RainParticle.transform.SetParent(Player.transform);
            // A zero local position puts each effect at the player's origin, so it moves with the
            // player without further updates.
            RainParticle.transform.localPosition = Vector3.zero;

            SnowParticle.transform.SetParent(Player.transform);
            SnowParticle.transform.localPosition = Vector3.zero;

            SakuraParticle.transform.SetParent(Player.transform);
            SakuraParticle.transform.localPosition = Vector3.zero;

            ShaBaoParticle.transform.SetParent(Player.transform);
            ShaBaoParticle.transform.localPosition = Vector3.zero;

            YunShiParticle.transform.SetParent(Player.transform);
            YunShiParticle.transform.localPosition = Vector3.zero;
        }
    }

    /// <summary>
    /// 晴天
    /// </summary>
    public void Sun()
    {
       
        // Fog is optional; without a controller only keywords and particles change.
        if (_HeightFogCtrl != null)
        {
            _HeightFogCtrl.fogColorEnd = SUN_END_COLOR;
        }
        // Shader keywords are global, so turning all six off here clears whatever any earlier mode
        // set.
        Shader.DisableKeyword("USE_RAIN");
        Shader.DisableKeyword("USE_THUNDER");
        Shader.DisableKeyword("USE_SNOW");
        Shader.DisableKeyword("USE_SAKURA");
        Shader.DisableKeyword("USE_SHABAO");
        Shader.DisableKeyword("USE_YUNSHI");
        if (RainParticle != null)
            RainParticle.SetActive(false);
        if (SnowParticle != null)
            SnowParticle.SetActive(false);
        if (SakuraParticle != null)
            SakuraParticle.SetActive(false);
        if (ShaBaoParticle != null)
            ShaBaoParticle.SetActive(false);
        if (YunShiParticle != null)
            YunShiParticle.SetActive(false);

    }

    /// <summary>
    /// 下雨
    /// </summary>
    public void Rain()
    {
        if (_HeightFogCtrl != null)
        {
            _HeightFogCtrl.fogColorEnd = RAIN_END_COLOR;
        }
        // Rain is the only mode that enables two keywords, USE_RAIN together with USE_THUNDER.
        Shader.EnableKeyword("USE_RAIN");
        Shader.EnableKeyword("USE_THUNDER");
        Shader.DisableKeyword("USE_SNOW");
        Shader.DisableKeyword("USE_SAKURA");
        Shader.DisableKeyword("USE_SHABAO");
        Shader.DisableKeyword("USE_YUNSHI");
        // Goes through .gameObject, which on a GameObject returns the same object, so this matches
        // the plain SetActive calls in the other modes.
        if (RainParticle != null)
            RainParticle.gameObject.SetActive(true);
        if (SnowParticle != null)
            SnowParticle.gameObject.SetActive(false);
        if (SakuraParticle != null)
            SakuraParticle.gameObject.SetActive(false);
        if (ShaBaoParticle != null)
            ShaBaoParticle.SetActive(false);
        if (YunShiParticle != null)
            YunShiParticle.SetActive(false);

    }

    /// <summary>
    /// 下雪
    /// </summary>
    public void Snow()
    {
        if (_HeightFogCtrl != null)
        {
            _HeightFogCtrl.fogColorEnd = SNOW_END_COLOR;
        }
        // Every mode method writes all six keywords and all five particles, so the result depends
        // only on the last mode called, not on the order of earlier calls.
        Shader.DisableKeyword("USE_RAIN");
        Shader.DisableKeyword("USE_THUNDER");
        Shader.EnableKeyword("USE_SNOW");
        Shader.DisableKeyword("USE_SAKURA");
        Shader.DisableKeyword("USE_SHABAO");
        Shader.DisableKeyword("USE_YUNSHI");
        if (RainParticle != null)
            RainParticle.SetActive(false);
        if (SnowParticle != null)
            SnowParticle.SetActive(true);
        if (SakuraParticle != null)
            SakuraParticle.SetActive(false);
        if (ShaBaoParticle != null)
            ShaBaoParticle.SetActive(false);
        if (YunShiParticle != null)
            YunShiParticle.SetActive(false);
    }

    /// <summary>
    /// Sets SAKURA_END_COLOR on the fog, enables USE_SAKURA and shows SakuraParticle; the disable
    /// calls also turn Rain's USE_THUNDER off.
    /// </summary>
    public void Sakura()
    {
        if (_HeightFogCtrl != null)
        {
            _HeightFogCtrl.fogColorEnd = SAKURA_END_COLOR; 
        }

        Shader.DisableKeyword("USE_RAIN");
        Shader.DisableKeyword("USE_THUNDER");
        Shader.DisableKeyword("USE_SNOW");
        Shader.EnableKeyword("USE_SAKURA");
        Shader.DisableKeyword("USE_SHABAO");
        Shader.DisableKeyword("USE_YUNSHI");
        if (RainParticle != null)
            RainParticle.SetActive(false);
        if (SnowParticle != null)
            SnowParticle.SetActive(false);
        if (SakuraParticle != null)
            SakuraParticle.SetActive(true);
        if (ShaBaoParticle != null)
            ShaBaoParticle.SetActive(false);
        if (YunShiParticle != null)
            YunShiParticle.SetActive(false);
    }

    /// <summary>
    /// 沙暴
    /// </summary>
    public void ShaBao()
    {
        if (_HeightFogCtrl != null)
        {
            _HeightFogCtrl.fogColorEnd = SHABAO_END_COLOR;
        }

        Shader.DisableKeyword("USE_RAIN");
        Shader.DisableKeyword("USE_THUNDER");
        Shader.DisableKeyword("USE_SNOW");
        Shader.DisableKeyword("USE_SAKURA");
        Shader.EnableKeyword("USE_SHABAO");
        Shader.DisableKeyword("USE_YUNSHI");
        if (RainParticle != null)
            RainParticle.SetActive(false);
        if (SnowParticle != null)
            SnowParticle.SetActive(false);
        if (SakuraParticle != null)
            SakuraParticle.SetActive(false);
        if (ShaBaoParticle != null)
            ShaBaoParticle.SetActive(true);
        if (YunShiParticle != null)
            YunShiParticle.SetActive(false);

    }

    /// <summary>
    /// 陨石
    /// </summary>
    public void YunShi()
    {
        if (_HeightFogCtrl != null)
        {
            _HeightFogCtrl.fogColorEnd = YUNSHI_END_COLOR; 
        }
        Shader.DisableKeyword("USE_RAIN");
        Shader.DisableKeyword("USE_THUNDER");
        Shader.DisableKeyword("USE_SNOW");
        Shader.DisableKeyword("USE_SAKURA");
        Shader.DisableKeyword("USE_SHABAO");
        Shader.EnableKeyword("USE_YUNSHI");
        if (RainParticle != null)
            RainParticle.SetActive(false);
        if (SnowParticle != null)
            SnowParticle.SetActive(false);
        if (SakuraParticle != null)
            SakuraParticle.SetActive(false);
        if (ShaBaoParticle != null)
            ShaBaoParticle.SetActive(false);
        if (YunShiParticle != null)
            YunShiParticle.SetActive(true);
    }
    void OnDestroy()
    {
        // Restores clear weather on destroy because the global keyword state outlives this
        // component.
        Sun();
    }

}
