/*
 * Asset adding rain-splash intensity and scale multipliers to SpriteArtItem, each limited to 0..1
 * in the Inspector.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "SkyBox/Rain Splash Art Item", fileName = "rainSplashArtItem.asset")]
public class RainSplashArtItem : SpriteArtItem
{
    [Range(0f, 1f)]
    public float intensityMultiplier = 1;

    [Range(0f, 1f)]
    public float scaleMultiplier = 1;
}
