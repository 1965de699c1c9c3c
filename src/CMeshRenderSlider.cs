using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
#endif

[SLua.CustomLuaClass]
[RequireComponent(typeof(MeshRenderer))]
[RequireComponent(typeof(MeshFilter))]
public class CMeshRenderSlider : CHeadRect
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

    public int width;  //像素
    public int height; //像素

    public float value;
    public int renderQueue;

    private Mesh m_mesh;
    private int m_meshVertCount;

    private float m_lastValue;
    private float m_baseLocalX;

    private float m_minX = .0f;
    private float m_maxX = .0f;

    private Vector3[] m_tmpVer3List = new Vector3[4];
    private Vector2[] m_tmpVer2List = new Vector2[4];

    private Vector3 m_tempVer31;
    private Vector3 m_tempVer32;

    private Vector2 m_tempVer21;
    private Vector2 m_tempVer22;

    private void Awake()
    {
        m_lastValue = 0f;
        m_baseLocalX = transform.localPosition.x;
        meshRenderer = this.GetComponent<MeshRenderer>();
        meshFilter = this.GetComponent<MeshFilter>();
    }

    [ContextMenu("Reset Mesh")]
    void CreateMesh()
    {
        m_mesh = new Mesh();
        m_mesh.name = "CMeshRenderSlider_Mesh";
        m_mesh.vertices = SetVertives();
        m_mesh.uv = SetUVs();
        m_mesh.triangles = SetTriangles();
        m_mesh.RecalculateNormals();
        m_mesh.RecalculateBounds();
        if (null == meshFilter)
        {
            meshFilter = this.GetComponent<MeshFilter>();
        }
        meshFilter.mesh = m_mesh;
        meshFilter.transform.localEulerAngles = meshEulerAngles;
        m_meshVertCount = m_mesh.vertices.Length;

        if (renderQueue > 0 && !UtilArray.IsNullOrEmpty(meshRenderer.sharedMaterials))
        {
            for (int i = 0; i < meshRenderer.sharedMaterials.Length; i++)
            {
                if (meshRenderer.materials[i] != null)
                {
                    meshRenderer.materials[i].renderQueue = renderQueue;
                }
            }
        }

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

    void Update()
    {
        value = Mathf.Clamp01(value);
        if (m_lastValue != value)
        {
            if (value > 0f)
            {
                if (!meshRenderer.enabled)
                {
                    meshRenderer.enabled = true;
                }
                if (null == m_mesh)
                {
                    meshSizeX = width * 1f / PIXELS_RATE_TO_UNITY;
                    meshSizeZ = height * 1f / PIXELS_RATE_TO_UNITY;
                    CreateMesh();

                    GetRangeX();

                    m_tmpVer3List[0] = meshFilter.mesh.vertices[0];
                    m_tmpVer3List[2] = meshFilter.mesh.vertices[2];
                    m_tmpVer2List[0] = meshFilter.mesh.uv[0];
                    m_tmpVer2List[2] = meshFilter.mesh.uv[2];

                    m_tempVer31.Set(Mathf.Lerp(m_minX, m_maxX, 1f), meshFilter.mesh.vertices[1].y, meshFilter.mesh.vertices[1].z);
                    m_tempVer32.Set(Mathf.Lerp(m_minX, m_maxX, 1f), meshFilter.mesh.vertices[3].y, meshFilter.mesh.vertices[3].z);

                    m_tmpVer3List[1] = m_tempVer31;
                    m_tmpVer3List[3] = m_tempVer32;
                    meshFilter.mesh.vertices = m_tmpVer3List;

                    m_tempVer21.Set(1f, meshFilter.mesh.uv[1].y);
                    m_tempVer22.Set(1f, meshFilter.mesh.uv[3].y);

                    m_tmpVer2List[1] = m_tempVer21;
                    m_tmpVer2List[3] = m_tempVer22;
                    meshFilter.mesh.uv = m_tmpVer2List;

                    meshFilter.mesh.RecalculateBounds();
                }
                transform.localScale = new Vector3(value, transform.localScale.y, transform.localScale.z);
                transform.localPosition = new Vector3(m_baseLocalX - (1f - value) * meshSizeX * 0.5f, transform.localPosition.y, transform.localPosition.z);
            }
            else
            {
                meshRenderer.enabled = false;
            }
            m_lastValue = value;
        }
    }

    void GetRangeX()
    {
        m_minX = 1000f;
        m_maxX = -1000f;
        for (int i = 0; i < m_meshVertCount; ++i)
        {
            if (meshFilter.mesh.vertices[i].x < m_minX)
            {
                m_minX = meshFilter.mesh.vertices[i].x;
            }

            if (meshFilter.mesh.vertices[i].x > m_maxX)
            {
                m_maxX = meshFilter.mesh.vertices[i].x;
            }
        }

    }
}
