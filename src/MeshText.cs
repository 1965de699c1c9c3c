/*
 * GenerateFilter rebuilds four parallel lists (vertices, UVs, colours and triangle indices) from
 * text and hands them to Apply. Apply writes them into the MeshFilter's mesh and picks the
 * renderer's material. The lists are cleared at the start of each rebuild.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Draws text as a mesh of uiAtlas's sprites, one sprite a character (named by the character): each
/// fontSize high, laid left to right and aligned by HAlignType about the object; the colours go from
/// color1 at the top to color2 at the bottom, with alpha.
/// </summary>
[SLua.CustomLuaClass]
public class MeshText : MonoBehaviour
{
    public enum HorizontalAlignType
    {
        Left,
        Center,
        Right,
    }

    public MeshFilter meshFilter;
    public MeshRenderer meshRenderer;
    public Material material;
    public UIAtlas uiAtlas;
    public HorizontalAlignType HAlignType = HorizontalAlignType.Center;
    public List<Vector3> _verticesList = new List<Vector3>();
    public List<Vector2> _uvList = new List<Vector2>();
    public List<Color> _colorList = new List<Color>();
    public List<int> _triList = new List<int>();
    public Color color1 = Color.white;
    public Color color2 = Color.white;
    public float alpha = 1f;
    public int fontSize = 20;
    public string text = "";

    public void GenerateFilter()
    {
        _verticesList.Clear();
        _uvList.Clear();
        _colorList.Clear();
        _triList.Clear();
        // With no atlas or no text, the cleared lists still go to Apply, so the mesh is emptied
        // rather than left showing old text.
        if (uiAtlas == null || string.IsNullOrEmpty(text))
        {
            Apply();
            return;
        }
        Color top = color1, bottom = color2;
        // Alpha scales both gradient ends: color1 alpha 1 with alpha 0.5 gives a top alpha of 0.5.
        top.a *= alpha;
        bottom.a *= alpha;
        float x = 0f, h = fontSize;
        foreach (char c in text)
        {
            UISpriteData sprite = uiAtlas.spriteList.Find(s => s.name == c.ToString());
            // Characters with no matching sprite, or with a zero-height one, are skipped and take
            // no width; the height check also guards the division below.
            if (sprite == null || sprite.height <= 0)
            {
                continue;
            }
            // Width keeps the sprite's aspect at fontSize height: a 30x60 sprite at fontSize 20 is
            // 10 wide.
            float w = sprite.width * h / sprite.height;
            int first = _verticesList.Count;
            // Quad corners go bottom-left, bottom-right, top-left, top-right, from y -h up to 0;
            // the UVs and colours below follow the same order.
            _verticesList.Add(new Vector3(x, -h, 0));
            _verticesList.Add(new Vector3(x + w, -h, 0));
            _verticesList.Add(new Vector3(x, 0, 0));
            _verticesList.Add(new Vector3(x + w, 0, 0));
            Texture tex = uiAtlas.texture;
            Rect r = new Rect(sprite.x, sprite.y, sprite.width, sprite.height);
            if (tex != null)
            {
                // Converts the sprite's pixel rect to texture coordinates; without a texture the
                // UVs stay in pixels.
                r = NGUIMath.ConvertToTexCoords(r, tex.width, tex.height);
            }
            _uvList.Add(new Vector2(r.xMin, r.yMin));
            _uvList.Add(new Vector2(r.xMax, r.yMin));
            _uvList.Add(new Vector2(r.xMin, r.yMax));
            _uvList.Add(new Vector2(r.xMax, r.yMax));
            _colorList.Add(bottom);
            _colorList.Add(bottom);
            _colorList.Add(top);
            _colorList.Add(top);
            // Two triangles per quad, (0,2,1) and (2,3,1) offset by first, share the diagonal from
            // top-left to bottom-right.
            _triList.AddRange(new[] { first, first + 2, first + 1, first + 2, first + 3, first + 1 });
            x += w;
        }
        // Here x is the total width: a width of 100 gives shifts of 0, -50 or -100 for Left,
        // Center and Right, and h/2 then centres the glyphs vertically.
        float shift = HAlignType == HorizontalAlignType.Left ? 0f : HAlignType == HorizontalAlignType.Center ? -x / 2f : -x;
        for (int i = 0; i < _verticesList.Count; i++)
        {
            _verticesList[i] += new Vector3(shift, h / 2f, 0);
        }
        Apply();
    }

    void Apply()
    {
        // Unassigned fields are looked up on this GameObject; with no MeshFilter, nothing is
        // written.
        if (meshFilter == null)
        {
            meshFilter = GetComponent<MeshFilter>();
        }
        if (meshRenderer == null)
        {
            meshRenderer = GetComponent<MeshRenderer>();
        }
        if (meshFilter == null)
        {
            return;
        }
        Mesh mesh = meshFilter.mesh;
        // Triangles are emptied first so they never index past a shorter vertex array while the
        // vertices are replaced.
        mesh.triangles = new int[0];
        mesh.vertices = _verticesList.ToArray();
        mesh.uv = _uvList.ToArray();
        mesh.colors = _colorList.ToArray();
        mesh.triangles = _triList.ToArray();
        mesh.RecalculateBounds();
        if (meshRenderer != null)
        {
            // An explicit material wins; otherwise the atlas's hudMaterial is used, or none when
            // there is no atlas.
            meshRenderer.sharedMaterial = material != null ? material : uiAtlas != null ? uiAtlas.hudMaterial : null;
        }
    }
}
