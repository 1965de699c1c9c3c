/*
 * Defines a UIWidget, exposed to Lua through SLua, whose Awake fills the geometry buffers once
 * with four vertices, four UVs and four white colors and turns fillGeometry off. mainTexture
 * returns a 2x2 texture created in Awake, and both property setters discard what they are given.
 */
using UnityEngine;

[SLua.CustomLuaClass]
public class UIInvisibleWidget : UIWidget
{
	Texture2D mTex;
    Material mMat;

	protected override void Awake()
	{
		base.Awake();
		mTex = new Texture2D(2,2);
		mChanged = false;
		fillGeometry = false;
		geometry.verts.Add(new Vector3(1.0f,0,0));
        geometry.verts.Add(new Vector3(2.0f,0,0));
        geometry.verts.Add(new Vector3(3.0f,0,0));
        geometry.verts.Add(new Vector3(4.0f,0,0));
		geometry.ApplyTransform(Matrix4x4.identity);
		geometry.uvs.Add(Vector2.zero);
        geometry.uvs.Add(Vector2.up);
        geometry.uvs.Add(Vector2.one);
        geometry.uvs.Add(Vector2.right);
        geometry.cols.Add(Color.white);
        geometry.cols.Add(Color.white);
        geometry.cols.Add(Color.white);
        geometry.cols.Add(Color.white);
	}

    public override Texture mainTexture { get { return mTex; } set { } }

    public override Material material { get { return mMat; } set { } }
}
