using System.Collections.Generic;
using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
#endif

public enum CHeadAnchor
{
    None = -1,
    Left = 0,
    Right = 1,
    Top = 2,
    Bottom = 3,
    BottomLeft = 4,
    TopLeft = 5,
    TopRight = 6,
    BottomRight = 7,
    Center = 8,
    Max,
}

[SLua.CustomLuaClass]
public abstract class CHeadRect : MonoBehaviour
{

    protected float widthRect = .0f;
    protected float heightRect = .0f;

    protected Dictionary<CHeadAnchor, Vector3> mAnchors = new Dictionary<CHeadAnchor, Vector3>();

    public float Width
    {
        get { return widthRect; }
    }

    public float Height
    {
        get { return heightRect; }
    }

    protected void InitSelfAnchors(Vector3 center, float width, float height)
    {
        if (mAnchors == null)
        {
            mAnchors = new Dictionary<CHeadAnchor, Vector3>();
        }
        mAnchors[CHeadAnchor.BottomLeft] = center + new Vector3(width / 2 * -1, height / 2 * -1, 0);
        mAnchors[CHeadAnchor.Left] = center + new Vector3(width / 2 * -1, 0, 0);
        mAnchors[CHeadAnchor.TopLeft] = center + new Vector3(width / 2 * -1, height / 2, 0);
        mAnchors[CHeadAnchor.Top] = center + new Vector3(0, height / 2, 0);
        mAnchors[CHeadAnchor.TopRight] = center + new Vector3(width / 2, height / 2, 0);
        mAnchors[CHeadAnchor.Right] = center + new Vector3(width / 2, 0, 0);
        mAnchors[CHeadAnchor.BottomRight] = center + new Vector3(width / 2, height / 2 * -1, 0);
        mAnchors[CHeadAnchor.Bottom] = center + new Vector3(0, height / 2 * -1, 0);
        mAnchors[CHeadAnchor.Center] = center;

        widthRect = width;
        heightRect = height;

    }

    public Vector3 GetAnchorPoint(CHeadAnchor anchor)
    {
        if (mAnchors.ContainsKey(anchor))
        {
            return mAnchors[anchor];
        }

        return Vector3.zero;
    }
}
