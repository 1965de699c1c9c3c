using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
#endif

[SLua.CustomLuaClass]
public class CFollowAvatar : MonoBehaviour
{

    public int HIDE_DISTANCE = 20;
    public int LAYER_HIDE = 19;
    public int LAYER_HEAD = 20;
    public int LAYER_HEAD_HIDE = 23;

    public uint uid;
    public float offsetX = 0f;
    public float offsetY = 0f;
    public float offsetZ = 0f;
    public float offsetH = 2.5f;
    private CAvatarManager mAvaMgr;
    private CAvatar mAvatar;
    private Camera gameCamera, headCamera;
    [SerializeField]
    private CAvatar mainAvatar;

    private Vector3 m_posA;
    private Vector3 m_posB;
    private Vector3 m_posC;

    private float distance;
    private int curLayer;

    private bool isFirst = false;
    private float myPosX;
    private void Awake()
    {
        mAvaMgr = CAvatarManager.getInstance();

        gameCamera = CCamera.getInstance().mainCamera;
        headCamera = CCamera.getInstance().headCamera;
    }
    private void OnEnable()
    {
        isFirst = false;
    }
    private void LateUpdate()
    {
        if (mainAvatar == null)
        {
            return;
        }
        mAvatar = mAvaMgr.GetCAvatar(uid);

        if (mAvatar == null)
        {
            this.enabled = false;
            return;
        }
        if (gameObject.layer == LAYER_HIDE)
        {
            return;
        }
        if (uid == mainAvatar.uid)
        {
            curLayer = LAYER_HEAD;
        }
        else
        {
            distance = Vector3.Distance(mainAvatar.transform.position, mAvatar.transform.position);
            if (distance >= HIDE_DISTANCE || !IsInView(mAvatar.transform.position) || !mAvatar.avatar.activeSelf)
            {
                curLayer = LAYER_HEAD_HIDE;
            }
            else
            {
                curLayer = LAYER_HEAD;
            }
        }

        if (curLayer != gameObject.layer)
        {
            UtilGameObject.ChangeLayerRecursively(transform, curLayer);
        }

        if (curLayer == LAYER_HEAD)
        {
            m_posA = mAvatar.m_transform.position;
            m_posA.y += offsetH;
            m_posA.y += offsetY;
            m_posB = gameCamera.WorldToViewportPoint(m_posA);
            m_posC = headCamera.ViewportToWorldPoint(m_posB);
            if (uid == mainAvatar.uid)
            {
                m_posB = this.transform.InverseTransformPoint(m_posC);
                m_posC.Set(m_posB.x + offsetX, m_posB.y  + 0.6f, offsetZ);
                if (!isFirst)
                {
                    isFirst = true;
                    transform.localPosition = m_posC;
                    myPosX = m_posC.x;
                }
                else
                {
                    float y = Mathf.Lerp(transform.localPosition.y, m_posC.y, Time.deltaTime * 2f);
                    transform.localPosition = new Vector3(0f, y, offsetZ);
                }

            }
            else
            {
                this.transform.position = m_posC;
                m_posB = this.transform.localPosition;
                m_posC.Set(m_posB.x + offsetX, m_posB.y, offsetZ);
                this.transform.localPosition = m_posC;
            }
        }
    }

    public static CFollowAvatar Get(Transform tf)
    {
        if (tf == null)
        {
            return null;
        }
        return tf.GetComponent<CFollowAvatar>();
    }

    public bool IsInView(Vector3 worldPos)
    {
        Vector3 dir = (worldPos - gameCamera.transform.position).normalized;
        float dot = Vector3.Dot(gameCamera.transform.forward, dir); //判断物体是否在相机前面  
        return dot > 0;  //大于0在相机前面。小于0在相机后面  
    }

    public void SetGameCamera(Camera camera)
    {
        gameCamera = camera;
    }

    public void SetHeadCamera(Camera camera)
    {
        headCamera = camera;
    }

    public void SetMainRole(CAvatar avatar)
    {
        mainAvatar = avatar;
        this.enabled = true;
    }
}
