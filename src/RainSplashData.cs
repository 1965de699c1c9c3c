/*
 * Extends the base sprite item data with a UV coordinate into a depth texture.
 */
using UnityEngine;

public class RainSplashData : BaseSpriteItemData
{
    public Vector2 depthTextureUV;
}
