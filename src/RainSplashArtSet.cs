/*
 * An asset, created from the SkyBox menu, holding a list of rain splash art items.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(menuName = "SkyBox/Rain Splash Art Set", fileName = "RainSplashArtSet.asset")]
public class RainSplashArtSet : ScriptableObject
{
    public List<RainSplashArtItem> rainSplashArtItems;
}
