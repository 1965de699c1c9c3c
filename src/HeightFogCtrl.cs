/*
 * Plain settings component: public fields with their defaults and no methods, so any effect these
 * values have comes from the code that reads them.
 */
using UnityEngine;

/// <summary>
/// The scene's height and distance fog settings; RainSnowCtrl sets fogColorEnd by weather.
/// </summary>
public class HeightFogCtrl : MonoBehaviour
{
    public Camera mainCamera;
    public bool HJCamera;
    public float BallSzie;
    public float fogIntensity = 1;
    public FogLayersMode fogLayersMode = FogLayersMode.MultiplyDistanceAndHeight;
    /// <summary>
    /// Start and end colours both default to grey, so the fog colour is uniform until one of them
    /// is changed.
    /// </summary>
    public Color fogColorStart = Color.gray;
    public Color fogColorEnd = Color.gray;
    public float fogColorDuo = 1;
    /// <summary>
    /// The distance band defaults to 0 to 100 with falloff 1, and the height fields below use the
    /// same defaults.
    /// </summary>
    public float fogDistanceStart;
    public float fogDistanceEnd = 100;
    public float fogDistanceFalloff = 1;
    public float fogHeightStart;
    public float fogHeightEnd = 100;
    public float fogHeightFalloff = 1;
    public float skyboxFogIntensity = 1;
    public float skyboxFogHeight = 1;
    public float skyboxFogFalloff = 1;
    public float skyboxFogOffset;
    public float skyboxFogBottom;
    public float skyboxFogFill;
    public bool isMainLigh;
    public Light mainDirectional;
    public float directionalIntensity = 1;
    public float directionalFalloff = 1;
    public Color directionalColor = Color.white;
    public int renderPriority = 1;
    public Material overrideMaterial;
    public float overrideCamToVolumeDistance = 1;
    public float overrideVolumeDistanceFade;
}
