/*
 * Switches a float shader property to 1 or 0 on the materials of all child renderers, including
 * inactive ones, whose shader matches one of two names, and switches it back off after a short
 * lifetime. Init has to run first, since it collects the materials and leaves the effect off.
 * SetEffect(true) starts the countdown, and Update clears the effect once mLife drops below zero.
 */
using System.Collections.Generic;
using SLua;
using UnityEngine;

[CustomLuaClassAttribute]
[System.Serializable]
public class CHitColorMotion : MonoBehaviour
{
    /// <summary>
    /// Seconds the effect stays on; SetLifeTime changes it, but only from the next SetEffect call.
    /// </summary>
    private float mLifeTime = 0.15f;
    private float mLife;
    private bool mbActive;

    private List<Material> allMats = new List<Material>();

    //自定义的Shader名字
    private string mShaderName = "SQ/MonsterShader";
    private string powerName = "_DissolveThreshold";

    public void Init()
    {
        allMats.Clear();
        Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < renderers.Length; i++)
        {
            // Renderer.materials gives this renderer's own material instances, so the property
            // changes affect only this object.
            for (int j = 0; j < renderers[i].materials.Length; j++)
            {
                Material mat = renderers[i].materials[j];
                string shaderName = mat.shader.name;
                if (shaderName == mShaderName || shaderName == "ObneTro/Role/SSPlayerX")
                {
                    allMats.Add(mat);
                }
            }
        }

        SetEffect(false);
    }

    void Update()
    {
        if (!mbActive)
            return;

        mLife -= Time.deltaTime;
        if (mLife < 0)
        {
            SetEffect(false);
        }
    }

    public void SetLifeTime(float time)
    {
        mLifeTime = time;
    }

    public void SetEffect(bool pBool)
    {
        // The timer is reloaded on every call, so a repeated hit restarts the full lifetime.
        mLife = mLifeTime;
        mbActive = pBool;
        if (pBool)
        {
            for (int i = 0; i < allMats.Count; i++)
            {
                allMats[i].SetFloat(powerName, 1.0f);
            }
        }
        else
        {
            for (int i = 0; i < allMats.Count; i++)
            {
                allMats[i].SetFloat(powerName, 0.0f);
            }
        }
    }

    void OnDestroy()
    {
        allMats.Clear();
        allMats = null;
    }
}
