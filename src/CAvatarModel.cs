using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A UI node that shows an avatar in 3-D: the model named by assetName (or initAssetName at start)
/// is loaded under the node, on layerName, plays aniName, wears the parts given through
/// UpdateElement, turns with a drag that starts on the node when canRotate is set, and sends eventID
/// to the UI manager when clicked if canClick is set. callback gets this component once a model is
/// in place.
/// </summary>
[SLua.CustomLuaClass]
public class CAvatarModel : MonoBehaviour
{
    public bool isActive = true;
    public float speedRoate = 1f;
    public string initAssetName;
    public bool canRotate = true;
    public bool canClick;
    public string targetKey = "";
    public string eventID = "";
    public EVENT_ELEMENT callback;
    public int efxRenderQueue = 3500;
    public string layerName = "avatarUI";

    private GameObject m_model;
    private string m_assetName;
    private string m_aniName;
    private EVENT_ELEMENT m_onPlayEnd;
    private Vector3 m_baseScale = Vector3.one;
    private float m_size = 1f;
    private List<CAvatarElementData> m_elements = new List<CAvatarElementData>();
    private bool m_dragging;
    private Vector3 m_lastMouse;

    public string assetName
    {
        set
        {
            RemoveModel();
            m_assetName = value;
            if (!string.IsNullOrEmpty(value))
            {
                CLoaderManager.GetInstance().LoadAsyn<GameObject>(value, OnLoaded, true, false, null, true);
            }
        }
    }

    public string aniName
    {
        set { Play(value, null); }
    }

    /// <summary>
    /// Parts given before the model is in place are put on once it is.
    /// </summary>
    public CAvatarElementData UpdateElement
    {
        set
        {
            if (value == null)
            {
                return;
            }
            m_elements.Add(value);
            ApplyElements();
        }
    }

    void Start()
    {
        if (m_model == null && m_assetName == null && !string.IsNullOrEmpty(initAssetName))
        {
            assetName = initAssetName;
        }
    }

    void Update()
    {
        if (m_model == null)
        {
            return;
        }
        if (m_model.activeSelf != isActive)
        {
            m_model.SetActive(isActive);
        }
        if (m_onPlayEnd != null && !IsPlaying(m_aniName))
        {
            EVENT_ELEMENT onEnd = m_onPlayEnd;
            m_onPlayEnd = null;
            onEnd(this);
        }
        if (Input.GetMouseButtonDown(0) && HitsNode(Input.mousePosition))
        {
            m_dragging = canRotate;
            m_lastMouse = Input.mousePosition;
            if (canClick && !string.IsNullOrEmpty(eventID))
            {
                CMonUIManager.getInstance().sendEvent(eventID, gameObject, targetKey, gameObject.name);
            }
        }
        if (m_dragging && Input.GetMouseButton(0))
        {
            Vector3 mouse = Input.mousePosition;
            m_model.transform.Rotate(Vector3.up, (m_lastMouse.x - mouse.x) * speedRoate, Space.World);
            m_lastMouse = mouse;
        }
        else
        {
            m_dragging = false;
        }
    }

    void OnDestroy()
    {
        ClearModel();
    }

    /// <summary>
    /// Plays the state aniName on the model (now, or once it is loaded); onEnd gets this component
    /// when the state has played through or another one is started.
    /// </summary>
    public void Play(string aniName, EVENT_ELEMENT onEnd)
    {
        EVENT_ELEMENT onPrevious = m_onPlayEnd;
        m_onPlayEnd = null;
        if (onPrevious != null)
        {
            onPrevious(this);
        }
        m_aniName = aniName;
        m_onPlayEnd = onEnd;
        PlayCurrent();
    }

    public void SetSize(float size)
    {
        m_size = size;
        if (m_model != null)
        {
            m_model.transform.localScale = m_baseScale * m_size;
        }
    }

    public void ResetSize()
    {
        SetSize(1f);
    }

    public CAvatar getCavatar()
    {
        return m_model == null ? null : m_model.GetComponent<CAvatar>();
    }

    /// <summary>
    /// Puts every material under go, its own copies, on render queue queue.
    /// </summary>
    public void SetGuangHunRenderQueue(GameObject go, int queue)
    {
        if (go == null)
        {
            return;
        }
        foreach (Renderer renderer in go.GetComponentsInChildren<Renderer>(true))
        {
            foreach (Material mat in renderer.materials)
            {
                if (mat != null)
                {
                    mat.renderQueue = queue;
                }
            }
        }
    }

    public void SetGameObjectLayer(GameObject go, string layer)
    {
        if (go != null)
        {
            Util.ChangeLayer(go, layer);
        }
    }

    /// <summary>
    /// Gives every material of the model the shader asset shaderName.
    /// </summary>
    public void SetMaterialShader(string shaderName)
    {
        if (m_model == null)
        {
            return;
        }
        Shader shader = CLoaderManager.GetInstance().LoadShader("asset|" + shaderName);
        foreach (Renderer renderer in m_model.GetComponentsInChildren<Renderer>(true))
        {
            foreach (Material mat in renderer.materials)
            {
                if (mat != null)
                {
                    mat.shader = shader;
                }
            }
        }
    }

    /// <summary>
    /// Gives the model's materials that use the shader named fromShader the shader asset toShader.
    /// </summary>
    public void SetPlayerShader(string fromShader, string toShader)
    {
        if (m_model == null)
        {
            return;
        }
        Shader shader = null;
        foreach (Renderer renderer in m_model.GetComponentsInChildren<Renderer>(true))
        {
            foreach (Material mat in renderer.materials)
            {
                if (mat != null && mat.shader != null && mat.shader.name == fromShader)
                {
                    if (shader == null)
                    {
                        shader = CLoaderManager.GetInstance().LoadShader("asset|" + toShader);
                    }
                    mat.shader = shader;
                }
            }
        }
    }

    /// <summary>
    /// Removes the model, and forgets its name, parts and pending play.
    /// </summary>
    public void ClearModel()
    {
        RemoveModel();
        m_assetName = null;
        m_elements.Clear();
        m_onPlayEnd = null;
    }

    private void RemoveModel()
    {
        UtilGameObject.DestroySelf(m_model);
        m_model = null;
        m_dragging = false;
    }

    /// <summary>
    /// A load that ends after this node is gone or its name changed is thrown away.
    /// </summary>
    private void OnLoaded(string name, Object obj, object param)
    {
        GameObject model = obj as GameObject;
        if (!this || name != m_assetName || model == null)
        {
            UtilGameObject.DestroySelf(model);
            return;
        }
        m_model = model;
        Transform tf = model.transform;
        tf.SetParent(transform, false);
        tf.localPosition = Vector3.zero;
        tf.localRotation = Quaternion.identity;
        m_baseScale = tf.localScale;
        tf.localScale = m_baseScale * m_size;
        Util.ChangeLayer(model, layerName);
        model.SetActive(isActive);
        if (model.GetComponent<CAvatar>() == null)
        {
            model.AddComponent<CAvatar>();
        }
        foreach (FXController fx in model.GetComponentsInChildren<FXController>(true))
        {
            SetGuangHunRenderQueue(fx.gameObject, efxRenderQueue);
        }
        ApplyElements();
        PlayCurrent();
        if (callback != null)
        {
            callback(this);
        }
    }

    private void ApplyElements()
    {
        CAvatar avatar = getCavatar();
        if (avatar == null || m_elements.Count == 0)
        {
            return;
        }
        if (avatar.avatarElementUpdate == null)
        {
            avatar.InitElementUpdate();
        }
        foreach (CAvatarElementData data in m_elements)
        {
            avatar.avatarElementUpdate.SetData(data);
        }
        m_elements.Clear();
    }

    private void PlayCurrent()
    {
        Animator animator = m_model == null ? null : m_model.GetComponentInChildren<Animator>();
        if (animator != null && !string.IsNullOrEmpty(m_aniName))
        {
            animator.Play(m_aniName, 0, 0f);
        }
    }

    private bool IsPlaying(string stateName)
    {
        Animator animator = m_model.GetComponentInChildren<Animator>();
        if (animator == null || string.IsNullOrEmpty(stateName))
        {
            return false;
        }
        AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo(0);
        return info.IsName(stateName) && info.normalizedTime < 1f;
    }

    private bool HitsNode(Vector3 screenPos)
    {
        Camera uiCamera = CCamera.getInstance().uiCamera;
        RaycastHit hit;
        return uiCamera != null && Physics.Raycast(uiCamera.ScreenPointToRay(screenPos), out hit, 5000f, 1 << gameObject.layer)
            && hit.collider.gameObject == gameObject;
    }
}
