using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
#endif

[SLua.CustomLuaClass]
public class CLayerCtrl : MonoBehaviour
{

    public int layerShow;
    public int layerHide;
    public bool once = false;

    private int mLastLayer = -1;
    private int mCurrLayer = -1;

    private void OnEnable()
    {
        mLastLayer = -1;
    }

    private void LateUpdate()
    {
        mCurrLayer = gameObject.layer;
        if (mCurrLayer == layerHide)
        {
            mLastLayer = layerHide;
        }
        else
        {
            if (mLastLayer != layerShow)
            {
                UtilGameObject.ChangeLayerRecursively(transform, layerShow);
                mLastLayer = layerShow;
            }
        }

        if (once)
        {
            this.enabled = false;
            once = false;
        }

    }

}
