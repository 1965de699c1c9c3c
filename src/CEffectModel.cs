using UnityEngine;

/// <summary>
/// A UI node that shows one effect, loaded by its asset name and placed under the node on the
/// node's layer. Setting another name replaces the effect; an empty name removes it.
/// </summary>
public class CEffectModel : MonoBehaviour
{
    private string m_assetName;
    private GameObject m_effect;

    public string assetName
    {
        set
        {
            Clear();
            m_assetName = value;
            if (!string.IsNullOrEmpty(value))
            {
                CLoaderManager.GetInstance().LoadAsyn<GameObject>(value, OnLoaded, true, false, null, true);
            }
        }
    }

    /// <summary>
    /// A load that ends after this node is gone or its name changed is thrown away.
    /// </summary>
    private void OnLoaded(string name, Object obj, object param)
    {
        GameObject effect = obj as GameObject;
        if (!this || name != m_assetName || effect == null)
        {
            UtilGameObject.DestroySelf(effect);
            return;
        }
        m_effect = effect;
        effect.transform.SetParent(transform, false);
        effect.transform.localPosition = Vector3.zero;
        effect.transform.localRotation = Quaternion.identity;
        UtilGameObject.ChangeLayerRecursively(effect.transform, gameObject.layer);
        effect.SetActive(true);
        FXController fx = effect.GetComponent<FXController>();
        if (fx != null)
        {
            fx.dontRecycle = true;
            fx.playByFn(null);
        }
    }

    private void Clear()
    {
        UtilGameObject.DestroySelf(m_effect);
        m_effect = null;
        m_assetName = null;
    }

    void OnDestroy()
    {
        Clear();
    }
}
