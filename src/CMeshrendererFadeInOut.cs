/*
 * Tweens a colour property of the MeshRenderer's shared material with DOTween; FadeIn and FadeOut
 * run between fully transparent white and opaque white.
 */
using UnityEngine;
using DG.Tweening;

[SLua.CustomLuaClass]
//控制UI图片淡入淡出效果
//把脚本挂在带MeshRenderer组件的gameobject上。
public class CMeshrendererFadeInOut : MonoBehaviour
{
    private Material material;            //图片对应的Material

    void Start()
    {
        // sharedMaterial is used, so every renderer sharing this material fades with it.
        material = GetComponent<MeshRenderer>().sharedMaterial;
    }

    //淡入淡出选择属性：startColor开始颜色 endColor结束颜色 duration动画持续时间
    public void Fade(Color startColor, Color endColor, float duration, string property)
    {
        // Does nothing until Start has cached the material.
        if (material == null)
            return;
        material.SetColor(property, startColor);
        // Any running tween on the material is killed first, so a new fade starts from startColor
        // without competing with an old one.
        material.DOKill();

        material.DOColor(endColor, property, duration);
    }

    //淡入
    public void FadeIn(float duration, string property)
    {
        Color startColor = new Color(1, 1, 1, 0);
        Color endColor = Color.white;
        Fade(startColor, endColor, duration, property);
    }

    //淡出
    public void FadeOut(float duration, string property)
    {
        Color startColor = Color.white;
        Color endColor = new Color(1, 1, 1, 0);
        Fade(startColor, endColor, duration, property);
    }
}
