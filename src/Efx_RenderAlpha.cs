/*
 * Fades the alpha of the "_TintColor" property on every material of every child renderer along a
 * curve over the effect's run. onInit gathers the materials into m_material and records their
 * count in length; onUpdate evaluates alphaCure at DurationRate and blends from and to; stop sets
 * alpha to zero. Materials come from sharedMaterials, so other renderers using the same material
 * assets change with them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class Efx_RenderAlpha : BaseEffect{

    [Range(0f, 1f)]
    public float from = 1.0f;
    [Range(0f, 1f)]
    public float to = 1.0f;
    public AnimationCurve alphaCure = AnimationCurve.Linear(0f, 0f, 1.0f, 1.0f);   
    private float m_fCureFactor = 0f;
    private float m_alpha;
    private Color m_Color = Color.white;
    public Renderer[] m_render;

    public List<Material> m_material = new List<Material>();

    private string colorStr = "_TintColor";
    private int length = 0;
  
    protected override void onEffectPlay()
    {
        m_fCureFactor = 0f;
    }

    protected override void onUpdate()
    {
        if (m_render != null)
        {
            // A zero count means the list was never built, so it is gathered here on first use.
            if(length == 0)
                onInit();

            m_fCureFactor = alphaCure.Evaluate(DurationRate);

            for (int i = 0; i < length; i++)
            {
                if (m_material[i])
                {
                    // Worked example: from 1, to 0 and a curve value of 0.3 give 1×0.7 + 0×0.3 =
                    // 0.7; only negative results are clamped below.
                    m_alpha = from * (1 - m_fCureFactor) + to * m_fCureFactor;
                    // Materials without the property are skipped, and the current RGB is read back
                    // so only alpha changes.
                    if (m_material[i].HasProperty(colorStr))
                    {
                        m_Color = m_material[i].GetColor(colorStr);
                        m_Color.a = m_alpha < 0f ? 0f : m_alpha;
                        m_material[i].SetColor(colorStr, m_Color);
                    } 
                }
            }
        }
            
    }

    protected override void onInit()
    {
        m_render = gameObject.GetComponentsInChildren<Renderer>(true);

        int iRender = m_render.Length;

        m_material.Clear();

        for (int i = 0; i < iRender; i++)
        {
            for (int j = 0; j < m_render[i].sharedMaterials.Length; j++)
            {
                m_material.Add(m_render[i].sharedMaterials[j]);
            }
        }

        length = m_material.Count;
    }

    public override void stop()
    {
        for (int i = 0; i < length; i++)
        {
            if (m_material[i] != null && m_material[i].HasProperty(colorStr))
            {
                m_Color = m_material[i].GetColor(colorStr);
                m_Color.a = 0;
                m_material[i].SetColor(colorStr, m_Color);
            }

        }
    }
    // Use this for initialization
    void Start() {
        if (m_render == null || m_render.Length == 0)
        {
            onInit();
        }
    }

}
