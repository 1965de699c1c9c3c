/*
 * Builds m_nSize copies of a prefab as children of this object and lays them out in a grid, in
 * edit mode as well as in play. initData throws away the existing items and rebuilds through
 * checkItem and addItem; setItemPlace positions each one from its list index. Rows hold
 * m_nLineCount items and grow downward from baseX/baseY; with onePage above zero, every onePage
 * items form a page placed to the right of the previous page. Each item is named after the
 * template with its 1-based index, and its UIButton.btnKey is set to that name.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class CMonGrid : MonoBehaviour
{
    //扩充方向
    public enum EExtendType
    {
        ExtendType_Row,
        ExtendType_Column,
    }

    /// <summary>
    /// Cell width; m_nSpaceRow is added to it to give the horizontal step between columns.
    /// </summary>
    [SerializeField]
    [Range(0, 65535)]
    private int m_nItemWidth = 116;
    [SerializeField]
    [Range(0, 65535)]
    private int m_nItemHeight = 116;
    /// <summary>
    /// Horizontal gap between columns, as setItemPlace uses it.
    /// </summary>
    [SerializeField]
    [Range(0, 65535)]
    private int m_nSpaceRow = 32;
    /// <summary>
    /// Vertical gap between rows, as setItemPlace uses it.
    /// </summary>
    [SerializeField]
    [Range(0, 65535)]
    private int m_nSpaceColumn = 10;
    [SerializeField]
    private GameObject m_sItemFileName;
    /// <summary>
    /// Local position of item 0; x grows to the right and y decreases row by row.
    /// </summary>
    [SerializeField]
    private int m_nBaseX;
    [SerializeField]
    private int m_nBaseY;
    /// <summary>
    /// Temporary template made in addItem and destroyed when addItem finishes.
    /// </summary>
    private GameObject m_goFirst;
    [SerializeField]
    private int m_nSize = 1;
    public int size
    {
        get
        {
            return m_nSize;
        }
        set
        {
            m_nSize = value;
        }
    }
    private List<GameObject> m_lstItems = new List<GameObject>();
    [SerializeField]
    private int m_nLineCount = 5;
    public int lineCount
    {
        get
        {
            return m_nLineCount;
        }
        set
        {
            m_nLineCount = value;
        }
    }
    [SerializeField]
    private int m_nOnePage = 20;
    private List<GameObject> m_lstGameObjectPool = new List<GameObject>();
    [SerializeField]
    private float m_nScale = 1.0f;
    /// <summary>
    /// Scale applied to every cell by setItemPlace.
    /// </summary>
    private float m_fScaleW = 1.0f;
    private float m_fScaleH = 1.0f;

    public int itemWidth
    {
        get
        {
            return m_nItemWidth;
        }
        set
        {
            m_nItemWidth = value;
        }
    }
    public int itemHeight
    {
        get
        {
            return m_nItemHeight;
        }
        set
        {
            m_nItemHeight = value;
        }
    }
    public int spaceRow
    {
        get
        {
            return m_nSpaceRow;
        }
        set
        {
            m_nSpaceRow = value;
        }
    }
    public int spaceColumn
    {
        get
        {
            return m_nSpaceColumn;
        }
        set
        {
            m_nSpaceColumn = value;
        }
    }
    public GameObject itemPrefab
    {
        get
        {
            return m_sItemFileName;
        }
        set
        {
            m_sItemFileName = value;
        }
    }
    public int baseX
    {
        get
        {
            return m_nBaseX;
        }
        set
        {
            m_nBaseX = value;
        }
    }
    public int baseY
    {
        get
        {
            return m_nBaseY;
        }
        set
        {
            m_nBaseY = value;
        }
    }
    public float scale
    {
        get
        {
            return m_nScale;
        }
        set
        {
            m_nScale = value;
        }
    }
    public int onePage
    {
        get
        {
            return m_nOnePage;
        }
        set
        {
            m_nOnePage = value;
        }
    }

    /// <summary>
    /// Destroys items from the end of the list, never more than exist.
    /// </summary>
    private void delItem(int count)
    {
        int tempCount = Mathf.Min(m_lstItems.Count, count);
        lock (m_lstItems)
        {
            for (int i = 0; i < tempCount; ++i)
            {
                GameObject go = m_lstItems[m_lstItems.Count - 1];
                m_lstItems.RemoveAt(m_lstItems.Count - 1);
                GameObject.Destroy(go);
            }
        }
    }

    /// <summary>
    /// Adds or removes items until the count equals m_nSize. Example: 3 live with size 5 calls
    /// addItem(2).
    /// </summary>
    private void checkItem()
    {
        var count = m_lstItems.Count - m_nSize;
        if (count > 0)
        {
            delItem(count);
        }
        else if (count < 0)
        {
            addItem(Mathf.Abs(count));
        }
    }
    /// <summary>
    /// The first new object is taken from the pool or cloned from the template; the other count-1
    /// are clones of that first object. Names replace "_1" in the template name with the next
    /// 1-based index, so with no existing items a template ending in "_1" yields items ending in _1
    /// and _2. Each item must have a UIButton.
    /// </summary>
    private void addItem(int count)
    {
        GameObject config = this.gameObject;
        if (config)
        {
            if (itemPrefab == null)
            {
                Debug.LogError("No Grid Prefab!");
                return;
            }
            m_goFirst = GameObject.Instantiate(itemPrefab) as GameObject;
            m_goFirst.name = m_goFirst.name + "_1";
            lock (m_lstItems)
            {
                GameObject goItem;
                if (m_lstGameObjectPool.Count > 0)
                {
                    goItem = m_lstGameObjectPool[0];
                    m_lstGameObjectPool.RemoveAt(0);
                }
                else
                {
                    goItem = GameObject.Instantiate(m_goFirst) as GameObject;

                }

                if (goItem != null)
                {
                    goItem.name = m_goFirst.name.Replace("_1", "_" + (m_lstItems.Count + 1));
                    UIButton button = goItem.GetComponent<UIButton>();
                    button.btnKey = goItem.name;
                    m_lstItems.Add(goItem);
                    goItem.transform.SetParent(config.transform);
                    setItemPlace(m_lstItems.Count - 1);

                    for (int i = 1; i < count; ++i)
                    {
                        GameObject goItemMore = GameObject.Instantiate(goItem) as GameObject;
                        goItemMore.name = m_goFirst.name.Replace("_1", "_" + (m_lstItems.Count + 1));

                        UIButton btn = goItemMore.GetComponent<UIButton>();
                        btn.btnKey = goItemMore.name;

                        m_lstItems.Add(goItemMore);
                        goItemMore.transform.SetParent(config.transform);
                        setItemPlace(m_lstItems.Count - 1);
                    }
                }
            }
            GameObject.Destroy(m_goFirst);
        }
    }
    /// <summary>
    /// With width 116, gaps 32 and 10, height 116, 5 per row and 20 per page, index 23 gives x =
    /// 3*148 + 1*740 = 1184 and y = 0. Without paging, index 7 gives x = 296 and y = -126 (integer
    /// division gives the row).
    /// </summary>
    private void setItemPlace(int index)
    {
        GameObject goCell = m_lstItems[index];
        Vector3 tempPos;
        tempPos = new Vector3();
        if (goCell != null)
        {
            if (m_nOnePage > 0)
            {
                tempPos.x = m_nBaseX + Mathf.Floor(index % m_nLineCount) * (m_nItemWidth + m_nSpaceRow)
                 + Mathf.Floor(index / m_nOnePage) * (m_nLineCount * (m_nItemWidth + m_nSpaceRow));
                tempPos.y = m_nBaseY - Mathf.Floor((index % (m_nOnePage)) / m_nLineCount) * (m_nItemHeight + m_nSpaceColumn);
            }
            else
            {
                tempPos.x = m_nBaseX + Mathf.Floor(index % m_nLineCount) * (m_nItemWidth + m_nSpaceRow);
                tempPos.y = m_nBaseY - Mathf.Floor(index / m_nLineCount) * (m_nItemHeight + m_nSpaceColumn);
            }
            goCell.transform.localPosition = tempPos;
            goCell.transform.localScale = new Vector3(m_fScaleW, m_fScaleH, 1);
        }
    }

    /// <summary>
    /// Recomputes every position, for use after spacing, size or base values change.
    /// </summary>
    public void updateAllItemPlace()
    {
        lock (m_lstItems)
        {
            int nCount = m_lstItems.Count;
            for (int i = 0; i < nCount; ++i)
            {
                setItemPlace(i);
            }
        }
    }

    /// <summary>
    /// Rebuilds only when the live count differs from m_nSize. The old items are destroyed and the
    /// list replaced, so checkItem then adds all m_nSize items.
    /// </summary>
    public void initData()
    {
        if (m_lstItems == null || m_lstItems.Count != m_nSize)
        {
            if (m_lstItems != null)
            {
                delItem(m_lstItems.Count);
            }
            m_lstItems = new List<GameObject>();
            size = m_nSize;
            checkItem();
            updateAllItemPlace();
        }
    }

    /// <summary>
    /// Returns the live list, not a copy, so changes to it change what the grid manages.
    /// </summary>
    public List<GameObject> lstItems
    {
        get
        {
            return m_lstItems;
        }
    }

    /// <summary>
    /// Same as initData, so nothing happens when the count already matches.
    /// </summary>
    [ContextMenu("ResetAll")]
    public void resetAll()
    {
        initData();
    }

    [ContextMenu("ResetPlace")]
    public void resetPlace()
    {
        updateAllItemPlace();
    }
}
