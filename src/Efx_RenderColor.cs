/*
 * Blends the "_Color" property of every material under this object's renderers from one color to
 * another along colorCure as the effect runs. Start gathers the shared materials and their count,
 * and onUpdate writes the blended color to each of them every frame.
 */
using System.Collections.Generic;
using UnityEngine;


public class Efx_RenderColor : BaseEffect{
    
    public Color from = Color.white;
    public Color to = Color.white;
    public AnimationCurve colorCure = AnimationCurve.Linear(0f, 0f, 1.0f, 1.0f);  

    private float m_fCureFactor = 0f;
    private Color m_Color = Color.white;

    public Renderer[] m_render;

    public List<Material> m_material = new List<Material>();

    private string colorStr = "_Color";

    int length = 0;

    protected override void onEffectPlay()
    {
        m_fCureFactor = 0f;
        m_Color = from;
    }

    protected override void onUpdate()
    {
       
        if (m_render != null)
        {
            m_fCureFactor = colorCure.Evaluate(DurationRate);
            // Each channel, alpha included, is mixed linearly: white to black at a curve value of
            // 0.25 gives (0.75, 0.75, 0.75, 1).
            m_Color = (1 - m_fCureFactor) * from + m_fCureFactor * to;

            // length is set only by onInit; while it is 0, no material is written.
            for (int i = 0; i < length; i++)
            {
                if (m_material[i])
                {
                    m_material[i].SetColor(colorStr, m_Color);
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
            for(int j = 0; j < m_render[i].sharedMaterials.Length; j++)
            {
                m_material.Add(m_render[i].sharedMaterials[j]);
            }
        }

        length = m_material.Count;
    }

    void Start() {
        if (m_render == null || m_render.Length == 0)
        {
            onInit();
        }
    }

}
