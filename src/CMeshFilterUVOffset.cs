/*
 * Builds a flat grid mesh in the XZ plane, centred on the object, and spreads texture coordinates
 * linearly across it from begin to end. Awake finds the object's MeshRenderer and MeshFilter, and
 * Start builds the mesh from the inspector values. Each later SetUV call rebuilds both the
 * geometry and the UVs into the same Mesh, so changes to the size or segment fields show only
 * after SetUV runs.
 */
using UnityEngine;

/// <summary>
/// A flat mesh of meshSegment by meshSegment cells, meshSizeX by meshSizeZ, whose texture coordinates
/// SetUV spreads from begin (one corner) to end (the opposite one), to show a part of a texture or
/// shift it.
/// </summary>
[SLua.CustomLuaClass]
public class CMeshFilterUVOffset : MonoBehaviour
{
    public int arg;
    public Vector2 begin = Vector2.zero;
    public Vector2 end = Vector2.one;
    public float meshSizeX = 1f;
    public float meshSizeZ = 1f;
    public int meshSegment = 1;
    public MeshRenderer meshRenderer;
    public MeshFilter meshFilter;

    private Mesh mMesh;

    void Awake()
    {
        meshRenderer = GetComponent<MeshRenderer>();
        meshFilter = GetComponent<MeshFilter>();
    }

    void Start()
    {
        SetUV(begin, end);
    }

    public void SetUV(Vector2 begin, Vector2 end)
    {
        this.begin = begin;
        this.end = end;
        // n is the number of vertices per side, and a segment count below 1 counts as 1;
        // meshSegment 2 gives n = 3, so 9 vertices and 2*2*6 = 24 triangle indices.
        int n = Mathf.Max(1, meshSegment) + 1;
        Vector3[] verts = new Vector3[n * n];
        Vector2[] uvs = new Vector2[n * n];
        int[] tris = new int[(n - 1) * (n - 1) * 6];
        for (int j = 0, k = 0; j < n; j++)
        {
            for (int i = 0; i < n; i++, k++)
            {
                float u = (float)i / (n - 1), v = (float)j / (n - 1);
                verts[k] = new Vector3((u - 0.5f) * meshSizeX, 0, (v - 0.5f) * meshSizeZ);
                uvs[k] = new Vector2(Mathf.Lerp(begin.x, end.x, u), Mathf.Lerp(begin.y, end.y, v));
                if (i < n - 1 && j < n - 1)
                {
                    // Each cell (i, j) owns six consecutive indices; its two triangles share the
                    // diagonal from k to k + n + 1, and k + n is the vertex one row up.
                    int t = (j * (n - 1) + i) * 6;
                    tris[t] = k;
                    tris[t + 1] = k + n + 1;
                    tris[t + 2] = k + 1;
                    tris[t + 3] = k;
                    tris[t + 4] = k + n;
                    tris[t + 5] = k + n + 1;
                }
            }
        }
        // The Mesh is created once and then reused, so repeated calls replace its arrays instead
        // of making new meshes.
        if (mMesh == null)
        {
            mMesh = new Mesh();
            mMesh.name = "CMeshFilterUVOffset_Mesh";
        }
        mMesh.vertices = verts;
        mMesh.uv = uvs;
        mMesh.triangles = tris;
        mMesh.RecalculateBounds();
        if (meshFilter != null)
        {
            meshFilter.mesh = mMesh;
        }
    }
}
