/*
 * Scrolls the main texture offset of every material under this object's renderers along uvCure
 * while the effect runs, and puts it back to from on stop. onInit gathers materials from
 * sharedMaterials into m_material, either at Start or on the first update that finds none.
 * m_offset carries the current value between calls.
 */
using System.Collections.Generic;

using UnityEngine;

public class Efx_RenderUVOffset : BaseEffect{

    public AnimationCurve uvCure = AnimationCurve.Linear(0f, 0f, 1.0f, 1.0f);    

    public Vector2 from = new Vector2(0,0);
    public Vector2 to = new Vector2(0,0);

    public Vector2 m_offset = Vector2.zero;

    private float m_fCureFactor = 0f;

    public Renderer[] m_render;

    public List<Material> m_material = new List<Material>();


    int length = 0;

    protected override void onEffectPlay()
    {
        m_fCureFactor = 0f;
        m_offset = from;
    }

    protected override void onUpdate()
    {
        if (m_render != null)
        {
            if (length == 0)
                onInit();

            m_fCureFactor = uvCure.Evaluate(DurationRate);

            // x and y are blended separately: from (0,0), to (1,0.5) and a curve value of 0.25
            // give (0.25, 0.125).
            m_offset.x = (1 - m_fCureFactor) * from.x + m_fCureFactor * to.x;
            m_offset.y = (1 - m_fCureFactor) * from.y + m_fCureFactor * to.y;

            for (int i = 0; i < length; i++)
            {
                if (m_material[i])
                {
                    m_material[i].mainTextureOffset = m_offset;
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
        // stop restores the starting offset, not the end one, so a stopped effect shows its first
        // frame.
        m_offset = from;

        for (int i = 0; i < length; i++)
        {
            if (m_material[i])
            {
                m_material[i].mainTextureOffset = m_offset;
            }

        }
    }

    void Start() {
        if (m_render == null || m_render.Length == 0)
        {
            onInit();
        }
    }
   

}
