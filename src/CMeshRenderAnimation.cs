using System.Collections.Generic;

#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;

[SLua.CustomLuaClass]
[RequireComponent(typeof(MeshRenderer))]
[RequireComponent(typeof(MeshFilter))]
public class CMeshRenderAnimation : CHeadRect
{

    public const float PIXELS_RATE_TO_UNITY = 100;

    [HideInInspector]
    public MeshRenderer meshRenderer;
    [HideInInspector]
    public MeshFilter meshFilter;
    [HideInInspector]
    public float meshSizeX = 1f;
    [HideInInspector]
    public float meshSizeZ = 1f;
    [HideInInspector]
    public int meshSegment = 1;
    public Vector3 meshEulerAngles = new Vector3(-90f, 0f, 0f);

    public bool playing = false;

    public UIAtlas atlas;
    private string m_atlasName = "";
    public string spritePrefix = "";


    public int renderQueue;

    private float m_delta = 0f;
    private int m_index = 0;
    private Mesh m_mesh;
    private int m_meshUVCount = 0;

    List<UISpriteData> m_sprites = new List<UISpriteData>();
    private UISpriteData m_uvSpriteData;
    private Rect m_uvRect;
    public int fps = 30;
    public bool loop = true;
    private bool m_active = true;
    private Vector2 m_uvBegin, m_uvEnd;
    private Vector2[] m_uvList = new Vector2[4];
    public int pixelSizeX = 0;
    public int pixelSizeZ = 0;

    private void Awake()
    {
        meshRenderer = this.GetComponent<MeshRenderer>();
        meshFilter = this.GetComponent<MeshFilter>();
        if (Application.isPlaying)
        {
            GetAtlas();
        }
    }

    [ContextMenu("Reset Mesh")]
    void CreateMesh()
    {
        Vector3[] verts = SetVertives();
        Vector2[] uvs = SetUVs();
        int[] triangles = SetTriangles();

        m_meshUVCount = uvs.Length;

        m_mesh = new Mesh();
        m_mesh.name = "CMeshRenderAnimation_Mesh";
        m_mesh.vertices = verts;
        m_mesh.uv = uvs;
        m_mesh.triangles = triangles;
        m_mesh.RecalculateNormals();
        m_mesh.RecalculateBounds();
        if (null == meshFilter)
        {
            meshFilter = this.GetComponent<MeshFilter>();
        }
        meshFilter.mesh = m_mesh;

        meshFilter.transform.localEulerAngles = meshEulerAngles;

        InitSelfAnchors(transform.position + m_mesh.bounds.center, m_mesh.bounds.size.x, m_mesh.bounds.size.z);
    }

    Vector3[] SetVertives()
    {
        Vector3[] verts = new Vector3[(meshSegment + 1) * (meshSegment + 1)];
        int index = 0;
        float segX = (float)meshSizeX / meshSegment;
        float segZ = (float)meshSizeZ / meshSegment;
        float halfSizeX = meshSizeX / 2f;
        float halfSizeZ = meshSizeZ / 2f;
        for (int j = 0; j < meshSegment + 1; j++)
        {
            for (int i = 0; i < meshSegment + 1; i++)
            {
                verts[index] = new Vector3((i * segX) - halfSizeX, 0, (j * segZ) - halfSizeZ);
                ++index;
            }
        }
        return verts;
    }

    Vector2[] SetUVs()
    {
        Vector2[] UVs = new Vector2[(meshSegment + 1) * (meshSegment + 1)];

        int index = 0;
        for (int j = 0; j < meshSegment + 1; j++)
        {
            for (int i = 0; i < meshSegment + 1; i++)
            {
                UVs[index++] = new Vector2(i * 1f / meshSegment, j * 1f / meshSegment);
            }
        }
        return UVs;
    }

    int[] SetTriangles()
    {
        int[] triangles = new int[meshSegment * meshSegment * 6];
        int index = 0;
        for (int j = 0; j < meshSegment; j++)
        {
            for (int i = 0; i < meshSegment; i++)
            {
                int squareVertivesCountX = meshSegment + 1;
                int vertice = i + (j * squareVertivesCountX);

                triangles[index] = vertice;
                triangles[index + 1] = vertice + squareVertivesCountX + 1;
                triangles[index + 2] = vertice + 1;

                triangles[index + 3] = vertice;
                triangles[index + 4] = vertice + squareVertivesCountX;
                triangles[index + 5] = vertice + squareVertivesCountX + 1;
                index += 6;
            }
        }
        return triangles;
    }

    public void SetAtlasName(string name)
    {
        if (name != m_atlasName)
        {
            m_atlasName = name;
            atlas = null;
            m_sprites.Clear();
            meshRenderer.sharedMaterial = null;
            GetAtlas();
        }
    }

    public void GetAtlas()
    {
        if (atlas == null && !string.IsNullOrEmpty(m_atlasName))
        {
            UIAtlas prefab = (UIAtlas)CLoader.CPoolManager.GetInstance().GetDontDestroyObj(m_atlasName);
            if (prefab)
            {
                atlas = prefab;
                meshRenderer.sharedMaterial = atlas.hudMaterial;
                if (renderQueue > 0)
                {
                    meshRenderer.material.renderQueue = renderQueue;
                }
            }
            else
            {
                CLoaderManager.GetInstance().
                    LoadAsyn<GameObject>(m_atlasName, OnAssestLoadedCallBack, false, false, null, true);
            }
        }
    }

    private void OnAssestLoadedCallBack(string assetName, UnityEngine.Object obj, object param)
    {
        GameObject go = obj as GameObject;
        UIAtlas temp = (go != null ? go.GetComponent<UIAtlas>() : null);
        if (temp != null)
        {
            CLoader.CPoolManager.GetInstance().CacheDontDestroyObj(assetName, temp);
            if (this.m_atlasName != assetName)
            {
                return;
            }
            atlas = temp;
            meshRenderer.sharedMaterial = atlas.hudMaterial;
            if (renderQueue > 0)
            {
                meshRenderer.material.renderQueue = renderQueue;
            }
        }
    }

    public void SetSpritePrefix(string prefix)
    {
        if (!spritePrefix.Equals(prefix))
        {
            spritePrefix = prefix;
            m_sprites.Clear();
            m_index = 0;
            ClearMesh();
        }
    }

    public void StartPlay()
    {
        playing = true;
        m_delta = 0f;
        m_index = 0;
        m_active = true;
    }

    public void StopPlay()
    {
        playing = false;
    }

    void Update()
    {
        if (playing)
        {
            if (atlas == null || UtilString.IsNullOrEmpty(spritePrefix))
            {
                return;
            }
            if (UtilArray.IsNullOrEmpty(m_sprites))
            {
                RebuildSpriteList();
                if (UtilArray.IsNullOrEmpty(m_sprites))
                {
                    DB.LogError("prefix is error!", 0);
                    StopPlay();
                    return;
                }
            }
            if (Time.frameCount % 80 == 0)
            {
                if (meshRenderer.sharedMaterial != atlas.hudMaterial &&
                    (renderQueue <= 0 || meshRenderer.sharedMaterial == null || atlas.hudMaterial == null
                     || meshRenderer.sharedMaterial.mainTexture != atlas.hudMaterial.mainTexture
                     || meshRenderer.sharedMaterial.renderQueue != renderQueue))
                {
                    meshRenderer.sharedMaterial = atlas.hudMaterial;
                    if (renderQueue > 0)
                    {
                        meshRenderer.material.renderQueue = renderQueue;
                    }
                }
            }

            if (m_sprites.Count > 1)
            {
                if (m_active && fps > 0)
                {
                    m_delta += Mathf.Min(1f, RealTime.deltaTime);
                    float rate = 1f / fps;
                    while (rate < m_delta)
                    {
                        m_delta = (rate > 0f) ? m_delta - rate : 0f;
                        if (++m_index >= m_sprites.Count)
                        {
                            m_index = 0;
                            m_active = loop;
                        }
                        if (m_active)
                        {
                            CalculateUV();
                        }
                    }
                }
            }
            else
            {
                CalculateUV();
                StopPlay();
            }
        }
    }

    public void RebuildSpriteList()
    {
        m_sprites.Clear();
        List<UISpriteData> allSprites = atlas.spriteList;
        for (int i = 0, imax = allSprites.Count; i < imax; ++i)
        {
            UISpriteData sprite = allSprites[i];
            if (string.IsNullOrEmpty(spritePrefix) || sprite.name.StartsWith(spritePrefix))
                m_sprites.Add(sprite);
        }

        m_sprites.Sort(
            delegate (UISpriteData x, UISpriteData y) { return x.name.CompareTo(y.name); }
        );
    }

    private void CalculateUV()
    {
        m_uvSpriteData = m_sprites[m_index];
        if (m_mesh == null)
        {
            meshSizeX = (pixelSizeX > 0 ? pixelSizeX : m_uvSpriteData.width) * 1f / PIXELS_RATE_TO_UNITY;
            meshSizeZ = (pixelSizeZ > 0 ? pixelSizeZ : m_uvSpriteData.height) * 1f / PIXELS_RATE_TO_UNITY;
            CreateMesh();
        }
        m_uvRect.x = m_uvSpriteData.x;
        m_uvRect.y = m_uvSpriteData.y;
        m_uvRect.width = m_uvSpriteData.width;
        m_uvRect.height = m_uvSpriteData.height;

        m_uvRect = NGUIMath.ConvertToTexCoords(m_uvRect, atlas.texture.width, atlas.texture.height);

        m_uvBegin.x = m_uvRect.x;
        m_uvBegin.y = m_uvRect.y;
        m_uvEnd.x = m_uvRect.x + m_uvRect.width;
        m_uvEnd.y = m_uvRect.y + m_uvRect.height;

        SetUV(m_uvBegin, m_uvEnd);
    }

    public void SetUV(Vector2 uvBegin, Vector2 uvEnd)
    {
        for (int i = 0; i < m_meshUVCount; ++i)
        {
            if (i == 0)
            {
                m_uvList[i] = uvBegin;
            }
            else if (i == 1)
            {
                m_uvList[i] = new Vector2(uvEnd.x, uvBegin.y);
            }
            else if (i == 2)
            {
                m_uvList[i] = new Vector2(uvBegin.x, uvEnd.y);
            }
            else if (i == 3)
            {
                m_uvList[i] = uvEnd;
            }
        }
        this.meshFilter.mesh.uv = m_uvList;
    }

    public void SaveAtlasName()
    {
        m_atlasName = this.atlas != null ? this.atlas.name : null;
    }

    public void ClearReference()
    {
        atlas = null;
        this.GetComponent<MeshRenderer>().sharedMaterial = null;
    }

    public void ClearMesh()
    {
        if (m_mesh != null)
        {
            UtilGameObject.DestroySelf(m_mesh);
            m_mesh = null;
        }
    }

    public void SetPixelSize(int pixelSizeX, int pixelSizeZ)
    {
        this.pixelSizeX = pixelSizeX;
        this.pixelSizeZ = pixelSizeZ;
    }

}
