/*
 * Places pooled head widgets above avatars every frame by projecting each avatar's world position
 * through the game camera and then into the UI camera's space. Entries live in a dictionary keyed
 * by uid, alongside a key list that LateUpdate walks in creation order. Deleted entries are hidden
 * and parked in a free list, and the next add reuses them before cloning a new widget. New clones
 * come from the template given to AddHeadUIClone and are parented under panels created on demand,
 * each capped at panelChildCount children. getInstance wires the cameras and parent object, so it
 * must run before anything else.
 */
using System.Collections.Generic;
using SLua;
using UnityEngine;

[CustomLuaClass]
public class AvatarInfoUI : MonoBehaviour
{
    /// <summary>
    /// Lazily created singleton, hosted on the UI game object by getInstance.
    /// </summary>
    public static AvatarInfoUI g_instance;

    // 遊戲攝影機
    private Camera gameCamera;

    // UI攝影機
    private Camera uiCamera;

    // 父元件
    private GameObject con_game;

    private CAvatarManager m_avaMgr = CAvatarManager.getInstance();

    // 視野重疊範圍
    public int viewIncrement = 5;

    // 顯示無用物件位置
    private Vector3 m_hidePos = Vector2.one * 2000;

    // 暫存的2D向量
    private Vector2 m_tmpPos2A = Vector2.zero;

    // 暫存的2D向量
    private Vector2 m_tmpPos2B = Vector2.zero;

    /// <summary>
    /// Own avatar position from the previous frame; it is compared with m_nowMyPos to detect self
    /// movement.
    /// </summary>
    private Vector3 m_lastMyPos = Vector3.zero;
    private Vector3 m_nowMyPos = Vector3.zero;

    // 使用UID索引所有HeadUI
    private Dictionary<uint, HeadData> m_dicHeadData = new Dictionary<uint, HeadData>();
    /// <summary>
    /// HeadData returned by DelHeadUI; their objects stay parented to their panels, parked at
    /// m_hidePos.
    /// </summary>
    private List<HeadData> m_listFreeHD = new List<HeadData>();
    /// <summary>
    /// Iteration order for LateUpdate; it must hold exactly the dictionary's keys, because
    /// LateUpdate indexes the dictionary with each one.
    /// </summary>
    private List<uint> m_listKey = new List<uint>();
    /// <summary>
    /// Panels that hold head widgets; only the last one in the list receives new children.
    /// </summary>
    private List<GameObject> m_listPanel = new List<GameObject>();
    /// <summary>
    /// Child cap per panel; when the last panel reaches it, GetPanel creates another.
    /// </summary>
    public int panelChildCount = 5;
    protected class HeadData
    {
        public uint uid;
        public Transform tf;
        public GameObject go;
        public UISprite iconSp;
        /// <summary>
        /// Vertical world offset added to the avatar's root position to find the widget's anchor.
        /// </summary>
        public float osH;

        /// <summary>
        /// For the player's own avatar, set after its first placement; later frames skip that entry
        /// entirely.
        /// </summary>
        public bool isInit;
        /// <summary>
        /// Offsets in the panel's local units, applied after projection; ResetData clears them on
        /// delete.
        /// </summary>
        public float offsetY;
        public float offsetX;

        /// <summary>
        /// Avatar world position seen on the last partial pass, used to skip unchanged avatars.
        /// </summary>
        public Vector3 lastPos;
    }

    public static AvatarInfoUI getInstance()
    {
        if (g_instance == null)
        {
            // The component is attached to the camera's UI game object, which also becomes the
            // parent of every panel.
            g_instance = CCamera.getInstance().uiGame.AddComponent<AvatarInfoUI>();
            g_instance.gameCamera = CCamera.getInstance().mainCamera;
            g_instance.uiCamera = CCamera.getInstance().uiCamera;
            g_instance.con_game = CCamera.getInstance().uiGame;
            // LateUpdate does not run until some caller enables the component.
            g_instance.enabled = false;
        }

        return g_instance;
    }

    private void Start()
    {
    }

    /// <summary>
    /// Only the bookkeeping is dropped; widgets and panels already created stay in the scene.
    /// </summary>
    public void clearAll()
    {
        m_dicHeadData.Clear();
        m_listKey.Clear();
        m_listFreeHD.Clear();
    }

    /// <summary>
    /// Scratch fields shared by LateUpdate and CreateHeadUI.
    /// </summary>
    bool m_isUpdateAll;
    GameObject m_cloneGo;
    CAvatar m_avatar;
    HeadData m_headData;
    uint m_uid;
    Transform m_transform;
    Vector3 m_posA;
    Vector3 m_posB;
    Vector3 m_posC;
    
    int keyIndex;
    int tmpCount;

    /// <summary>
    /// Runs in LateUpdate so that avatar positions set during Update are already final when widgets
    /// are placed.
    /// </summary>
    private void LateUpdate()
    {
        if(m_avaMgr.GetMyself() == null)
        {
            return;
        }

        m_isUpdateAll = false;
        // 自身位置移動
        m_nowMyPos = m_avaMgr.GetMyself().m_transform.position;
        // Example: self moves from (0,0,0) to (1.2,0,0) in one frame, distance 1.2 > 1, so every
        // entry is repositioned without the visibility and change checks. The comparison is per
        // frame, because m_lastMyPos is refreshed at the end of each pass.
        if(Vector3.Distance(m_lastMyPos, m_nowMyPos) > 1)
        {
            m_isUpdateAll = true;
        }

        keyIndex = 0;
        // The count is captured once; nothing in the loop adds or removes keys.
        tmpCount = m_listKey.Count;

        // 更新所有HeadUI
        while (keyIndex < tmpCount)
        {
            m_uid = m_listKey[keyIndex];
            // Throws if m_listKey and m_dicHeadData ever fall out of sync.
            m_headData = m_dicHeadData[m_uid];
            m_avatar = m_avaMgr.GetCAvatar(m_uid);

            // 若非更新全部
            if(!m_isUpdateAll)
            {
                // 位置不在視野裡或不需更新
                if (!FieldOfVision(m_avatar))
                {
                    ++keyIndex;
                    continue;
                }

                // 位置未變動不需更新
                if (m_headData.lastPos == m_avatar.transform.position &&
                    m_lastMyPos == m_nowMyPos)
                {
                    ++keyIndex;
                    continue;
                }

                // lastPos is only refreshed on partial passes; a full pass leaves it stale.
                m_headData.lastPos = m_avatar.transform.position;
            }

            // 自身
            if (m_avatar == m_avaMgr.GetMyself())
            {
                if(m_headData.isInit)
                {
                    ++keyIndex;
                    continue;
                }

                m_headData.isInit = true;
            }

            m_posA = m_avatar.m_transform.position;
            // Example: avatar root at y = 10 and osH 1.5 give an anchor at y = 11.5.
            m_posA.y += m_headData.osH;

            // 轉換成Viewport的2D位置
            m_posB = gameCamera.WorldToViewportPoint(m_posA);

            // 轉換成UI世界座標
            m_posC = uiCamera.ViewportToWorldPoint(m_posB);

            m_transform = m_headData.tf;
            m_transform.position = m_posC;
            // Reads the result back in the panel's local space so that the offsets below are in UI
            // units.
            m_posB = m_transform.localPosition;

            // 偏移
            m_posC.Set(m_posB.x + m_headData.offsetX, m_posB.y + 45 + m_headData.offsetY, 0f);
            m_transform.localPosition = m_posC;

            ++keyIndex;
        }

        // Stored so that the next frame's movement and unchanged tests compare against this frame.
        m_lastMyPos = m_nowMyPos;
    }

    /// <summary>
    /// 是否在視野內
    /// </summary>
    private bool FieldOfVision(CAvatar avatar)
    {
        // X/Z在單位範圍內
        m_tmpPos2A.Set(m_avaMgr.GetMyself().m_transform.position.x, m_avaMgr.GetMyself().m_transform.position.z);
        m_tmpPos2B.Set(avatar.m_transform.position.x, avatar.m_transform.position.z);

        // The test is a square in X/Z, not a circle. Example: m_activeDisOfAvatar 20 and
        // viewIncrement 5 accept |dx| and |dz| up to 25, so (24, 24) counts as visible at a real
        // distance near 33.9.
        if (Mathf.Abs(m_tmpPos2A.x - m_tmpPos2B.x) <= CamCtrl.getInstance().m_activeDisOfAvatar + viewIncrement && Mathf.Abs(m_tmpPos2A.y - m_tmpPos2B.y) <= CamCtrl.getInstance().m_activeDisOfAvatar + viewIncrement)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Sets the template that GetCloneHeadUI instantiates; it must be set before an add finds the
    /// free list empty.
    /// </summary>
    public void AddHeadUIClone(GameObject pGo)
    {
        m_cloneGo = pGo;
        m_cloneGo.transform.localPosition = m_hidePos;
    }

    /// <summary>
    /// A duplicate uid is ignored, so its existing widget and offsets are kept.
    /// </summary>
    public void AddHeadUI(uint pUid)
    {
        // 不存在才創建
        if (!m_dicHeadData.ContainsKey(pUid))
        {
            CreateHeadUI(pUid);
        }
    }

    private void CreateHeadUI(uint pUid)
    {
        CAvatar avatar = m_avaMgr.GetCAvatar(pUid);

        // Without both transforms nothing is recorded, so a later AddHeadUI for the same uid tries
        // again.
        if (avatar != null && avatar.m_transform != null && avatar.headTransform != null)
        {
            HeadData headData = null;

            // 有空閒的優先套用
            if(m_listFreeHD.Count > 0)
            {
                // Reuses the earliest freed entry; its object keeps its panel and is renamed
                // below.
                headData = m_listFreeHD[0];
                m_listFreeHD.RemoveAt(0);
            }
            else // 創建HeadUI
            {
                headData = new HeadData();
                headData.go = GetCloneHeadUI(pUid);
                headData.tf = headData.go.transform;
                // The template must have a child named ui_icon carrying a UISprite.
                headData.iconSp = UtilGameObject.FindChild(headData.tf.gameObject, "ui_icon").GetComponent<UISprite>();
                headData.iconSp.m_isMakePixelPerfectByLoad = true;
            }

            // 記錄Uid
            headData.uid = pUid;
            headData.iconSp.isResize = true;

            // 名稱設定
            headData.go.name = string.Format("ui_AvaHead{0}{1}{2}", "(", pUid, ")");
            // 計算avatar到gameobjcet的Y軸differ
            headData.osH = Vector3.Distance(avatar.m_transform.position, avatar.headTransform.position);

            // 可能因為ISO座標不同，在相機上的距離會有所偏差，此處為Y軸偏差補正值
            if(headData.osH == 0)
            {
                // When the head transform sits on the root, a fixed height is used instead.
                headData.osH = 1.5775f;
            }

            // Appending to both structures keeps the key list and dictionary in step for
            // LateUpdate.
            m_listKey.Add(pUid);
            m_dicHeadData[pUid] = headData;

            // 初始化滑鼠點到事件監聽
            CLuaManager.getInstance().callFunction("ava_infoUI.CreatedUI", pUid, headData.go);
        }
    }

    /// <summary>
    /// An unknown uid is ignored; the value persists until DelHeadUI resets it.
    /// </summary>
    public void SetOffsetY(uint pUid, float y)
    {
        if (m_dicHeadData.ContainsKey(pUid))
        {
            m_dicHeadData[pUid].offsetY = y;
        }
    }

    /// <summary>
    /// Same rule as SetOffsetY, for the horizontal offset.
    /// </summary>
    public void SetOffsetX(uint pUid, float x)
    {
        if (m_dicHeadData.ContainsKey(pUid))
        {
            m_dicHeadData[pUid].offsetX = x;
        }
    }

    // 取得一個新的HeadUI
    private GameObject GetCloneHeadUI(uint pUid)
    {
        // 顯示Head
        GameObject go = GameObject.Instantiate(m_cloneGo) as GameObject;

        // Parenting to the last panel with room counts this clone toward that panel's child cap.
        go.transform.parent = GetPanel().transform;
        // Resets the scale so the clone is not distorted by the change of parent.
        go.transform.localScale = Vector3.one;

        return go;
    }

    // 取得有空間的Panel
    private GameObject GetPanel()
    {
        GameObject go = null;

        // 有沒有Panel
        if (UtilArray.IsNullOrEmpty(m_listPanel))
        {
            // The first panel is named HeadPanel_0.
            go = CreatePanel(m_listPanel.Count);
            m_listPanel.Add(go);
        }
        else // 抓最後面的
        {
            go = m_listPanel[m_listPanel.Count - 1];

            // 假如超過可容納數量就創建新的
            if (go.transform.childCount >= panelChildCount)
            {
                // Example: with panelChildCount 5 and five children in HeadPanel_0, HeadPanel_1 is
                // created. Hidden pooled widgets still count as children.
                go = CreatePanel(m_listPanel.Count);
                m_listPanel.Add(go);
            }
        }

        return go;
    }

    /// <summary>
    /// Creates an empty panel under the UI parent on layer Back2d, at the parent panel's depth plus
    /// offsetPanelDepth, so every head panel gets the same depth.
    /// </summary>
    private GameObject CreatePanel(int idx)
    {
        var panel = new GameObject("HeadPanel_" + idx)
        {
            transform =
            {
                parent = con_game.transform,
                localPosition = Vector3.zero,
                localEulerAngles = Vector3.zero,
                localScale = Vector3.one
            },
            layer = LayerMask.NameToLayer("Back2d")
        };

        var pnl = panel.AddComponent<UIPanel>();
        var con_panel = con_game.GetComponent<UIPanel>();
        pnl.depth = con_panel.depth + offsetPanelDepth;

        return panel;
    }

    /// <summary>
    /// Read only when a panel is created; changing it later affects new panels only.
    /// </summary>
    public int offsetPanelDepth;

    // 取得HeadUI
    public GameObject GetHeadUI(uint pUid)
    {
        // Returns null for a uid that has no entry.
        if (m_dicHeadData.ContainsKey(pUid))
        {
            return m_dicHeadData[pUid].go;
        }

        return null;
    }

    // 刪除HeadUI
    [DoNotToLua]
    public void DelHeadUI(uint pUid)
    {
        // The widget is hidden and pooled, not destroyed; its uid stops being iterated.
        if (m_dicHeadData.ContainsKey(pUid))
        {
            HeadData headData = m_dicHeadData[pUid];

            ResetUI(headData.tf);

            // 重置Head物件資料
            ResetData(headData);

            m_listFreeHD.Add(headData);

            m_listKey.Remove(pUid);
            m_dicHeadData.Remove(pUid);
        }
    }

    /// <summary>
    /// 重置HeadUI
    /// </summary>
    private void ResetUI(Transform pTf)
    {
        // Direct children named with the ui_ prefix are scaled to zero. Under the Table child, ui_
        // children are zeroed, and every other child has each of its own children zeroed.
        var uiName = "ui_";
        var tfTmp = pTf;
        GameObject goTmp;

        for (int i = 0, tmpCount = tfTmp.childCount; i < tmpCount; i++)
        {
            goTmp = tfTmp.GetChild(i).gameObject;
            if (goTmp.name.StartsWith(uiName))
            {
                goTmp.transform.localScale = Vector3.zero;
            }
        }

        tfTmp = pTf.Find("Table");
        for (int i = 0, tmpCount = tfTmp.childCount; i < tmpCount; i++)
        {
            goTmp = tfTmp.GetChild(i).gameObject;
            if (goTmp.name.StartsWith(uiName))
            {
                goTmp.transform.localScale = Vector3.zero;
                continue;
            }

            for (int j = 0, tmpCount1 = goTmp.transform.childCount; j < tmpCount1; j++)
            {
                goTmp.transform.GetChild(j).localScale = Vector3.zero;
            }
        }

        // 隱藏
        pTf.transform.localPosition = m_hidePos;
    }

    /// <summary>
    /// 重置HeadUI資料
    /// </summary>
    private void ResetData(HeadData pData)
    {
        // Only the offsets are cleared; uid, osH and the name are rewritten when CreateHeadUI
        // reuses the entry.
        if (pData == null)
        {
            return;
        }

        pData.offsetX = 0f;
        pData.offsetY = 0f;
    }

    /// <summary>
    /// 隱藏Panel
    /// </summary>
    private void EnabledPanel(Transform tfPanel, bool isEnabled)
    {
        // 啟動
        if (isEnabled)
        {
            // The enabled flag is only written when it actually changes.
            UIPanel pnl = tfPanel.GetComponent<UIPanel>();
            if (pnl)
            {
                if (pnl.enabled != isEnabled)
                {
                    pnl.enabled = isEnabled;
                }
            }
        }
        else // 關閉
        {
            // A panel is disabled only when every child sits exactly at m_hidePos, the value
            // ResetUI assigns. Example: five children, five hidden disables it; four hidden leaves
            // it on.
            int tmpCount = 0;

            // 計算子物件中有幾個不在顯示範圍 (無用)
            for (int i = 0; i < tfPanel.childCount; i++)
            {
                if (tfPanel.GetChild(i).localPosition == m_hidePos)
                {
                    ++tmpCount;
                }
            }

            // 假如主物件的子物件數量等於 無用 數量
            if (tmpCount == tfPanel.childCount)
            {
                UIPanel pnl = tfPanel.GetComponent<UIPanel>();
                if (pnl.enabled)
                {
                    pnl.enabled = false;
                }
            }
        }
    }
}
