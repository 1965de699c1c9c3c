/*
 * LateUpdate both takes snapshots and redraws each live image every frame, because
 * Graphics.DrawMesh draws for one frame only. Each image owns a baked mesh and a material copy,
 * which are destroyed when it expires or when the component is disabled.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// After-images of a moving avatar: while openGhostTrail is on, every intervalTime the avatar's
/// skinned meshes are baked in their current pose and drawn in place with a copy of ghostMaterial;
/// each image lasts lifeTime seconds and fades out over its last fadeTime seconds.
/// </summary>
public class AboutVFXGhostTrail : MonoBehaviour
{
    public Material ghostMaterial;
    public float intervalTime = 0.1f;
    public float lifeTime = 0.5f;
    public float fadeTime = 0.3f;
    public bool openGhostTrail;

    private List<AboutVFXGhostItem> m_items = new List<AboutVFXGhostItem>();
    private float m_nextTime;

    void LateUpdate()
    {
        if (openGhostTrail && ghostMaterial != null && Time.time >= m_nextTime)
        {
            // The next snapshot is timed from now, not from the last due time, so a late frame
            // pushes the later ones back.
            m_nextTime = Time.time + intervalTime;
            Snapshot();
        }
        // Walks backwards so RemoveAt leaves the indices still to visit unchanged.
        for (int i = m_items.Count - 1; i >= 0; --i)
        {
            AboutVFXGhostItem item = m_items[i];
            item.Age += Time.deltaTime;
            if (item.Age >= lifeTime)
            {
                Release(item);
                m_items.RemoveAt(i);
                continue;
            }
            float fadeStart = lifeTime - fadeTime;
            // With lifeTime 0.5 and fadeTime 0.3, fadeStart is 0.2, so at age 0.35 FadeLerp is 0.5
            // and alpha is 0.5. The Max keeps a fadeTime of 0 from dividing by zero.
            item.FadeLerp = item.Age <= fadeStart ? 0f : Mathf.Clamp01((item.Age - fadeStart) / Mathf.Max(fadeTime, 0.0001f));
            item.Alpha = 1f - item.FadeLerp;
            // Reads the tint from the shared material, so alpha scales its own alpha each frame
            // and does not build on the copy's last value.
            Color tint = ghostMaterial != null ? ghostMaterial.GetColor("_TintColor") : Color.white;
            tint.a *= item.Alpha;
            item.Mat.SetColor("_TintColor", tint);
            Graphics.DrawMesh(item.Mesh, item.Matrix, item.Mat, gameObject.layer);
        }
    }

    private void Snapshot()
    {
        SkinnedMeshRenderer[] skins = GetComponentsInChildren<SkinnedMeshRenderer>();
        for (int i = 0; i < skins.Length; i++)
        {
            if (!skins[i].enabled || skins[i].sharedMesh == null)
            {
                continue;
            }
            Mesh mesh = new Mesh();
            skins[i].BakeMesh(mesh);
            // The matrix is taken now, so the image stays where the avatar was.
            m_items.Add(new AboutVFXGhostItem(mesh, skins[i].transform.localToWorldMatrix, Instantiate(ghostMaterial)));
        }
    }

    private void Release(AboutVFXGhostItem item)
    {
        Destroy(item.Mesh);
        Destroy(item.Mat);
    }

    void OnDisable()
    {
        for (int i = 0; i < m_items.Count; i++)
        {
            Release(m_items[i]);
        }
        m_items.Clear();
    }
}
