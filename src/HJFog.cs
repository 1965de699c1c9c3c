/*
 * Holds the fog, skybox fog and directional-light settings of the HuanJing camera as inspector
 * values. The static _instance gives other code the instance that ran Awake most recently.
 */
using UnityEngine;

/// <summary>
/// The fog settings of the HuanJing (illusion-realm) camera; the last one awake is _instance.
/// </summary>
public class HJFog : MonoBehaviour
{
    public static HJFog _instance;
    public Camera mainCamera;
    public float fogIntensity = 1;
    public FogLayersMode fogLayersMode = FogLayersMode.MultiplyDistanceAndHeight;
    public Color fogColorStart = Color.gray;
    public Color fogColorEnd = Color.gray;
    public float fogColorDuo = 1;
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
    public Material overrideMaterial;
    public float overrideCamToVolumeDistance = 1;
    public float overrideVolumeDistanceFade;

    void Awake()
    {
        // A later HJFog running Awake takes over _instance, and nothing here resets it to null.
        _instance = this;
    }
}
