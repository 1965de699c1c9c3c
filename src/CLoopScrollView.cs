/*
 * Keeps a scrolling NGUI list of maxCount data entries while only ever holding about maxRowNum
 * item widgets, which are reused as the view scrolls. Live items sit in itemsList in display order
 * and are also chained through preObj/nextObj. Each frame Update calls Validate: when the head is
 * visible an earlier entry is added in front, when the head and the item after it are both hidden
 * the head is recycled, and the tail is then topped up. Spare widgets wait in a queue pool;
 * OnItemInit fills a widget for an index and OnItemRecycle reports one leaving. Nothing happens
 * until Init or GotoIndex sets a non-zero maxCount.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One list node: a widget, the 1-based data index it shows (-1 while pooled), and links to its
/// neighbours.
/// </summary>
[System.Serializable]
public class CLoopItemObject
{
    public UIWidget widget;
    public CLoopItemObject preObj;
    public CLoopItemObject nextObj;
    public int dataIndex = 1;    //item对应的数据的编号

    /// <summary>
    /// Cuts this node off from both neighbours but does not join them to each other; that is enough
    /// here because items are only ever removed from either end of the list.
    /// </summary>
    public void Delete()
    {
        if (preObj != null)
        {
            preObj.nextObj = null;
        }
        if (nextObj != null)
        {
            nextObj.preObj = null;
        }
        preObj = null;
        nextObj = null;
    }
}

[SLua.CustomLuaClass]
public class CLoopScrollView : MonoBehaviour
{
    public GameObject itemPrefab;        //滚动对象
    public List<CLoopItemObject> itemsList;    //列表里一共包含的滚动对象数据
    /// <summary>
    /// Number of data entries. Zero makes Validate do nothing, and Clear and OnDisable set it back
    /// to zero.
    /// </summary>
    public int maxCount;                //最大显示格子数
    public UIScrollView scrollView;        //挂接的滚轴
    public GameObject itemParent;        //窗口容器
    public Transform poolParent;        //回收物体存放的位置
    //参数1：item的数据编号        参数2：当前item的transform
    public delegate void DelegateHandler(int count, Transform item);
    public DelegateHandler OnItemInit = null;    //初始化回调
    public DelegateHandler OnItemRecycle = null;//回收回调

    public ArrangeDirection arrangeDirection = ArrangeDirection.Up_to_Down;//排列方向
    public Vector3 itemStartPos = Vector3.zero;        //起始位置

    /// <summary>
    /// Tracks itemsList[0]; Validate reassigns it whenever the head changes.
    /// </summary>
    private CLoopItemObject firstItem;

    public int rowNum = 5;            //行列数
    /// <summary>
    /// Upper limit on how many widgets are live at once.
    /// </summary>
    public int maxRowNum = 15;        //最大行列数
    /// <summary>
    /// Step between neighbouring items: height on a vertical list, width on a horizontal one.
    /// </summary>
    public int height;                //高度
    public int width;

    /// <summary>
    /// Detached items waiting for reuse, taken before any new prefab instance is created.
    /// </summary>
    private Queue<CLoopItemObject> itemLoop = new Queue<CLoopItemObject>();//回收区

    //排列方向
    public enum ArrangeDirection
    {
        Left_to_Right, Right_to_Left, Up_to_Down, Down_to_Up
    }

    public string eventID;

    void Awake()
    {
        if (itemPrefab == null
            || scrollView == null
            || itemParent == null)
        {
            Debug.LogError("Syvenex_LoopScrollView.Awake() 有属性没有在inspector中赋值");
        }

        // The scroll axis comes from arrangeDirection; AddToFront and AddToBack later read
        // scrollView.movement to choose between height and width.
        if (arrangeDirection == ArrangeDirection.Up_to_Down
            || arrangeDirection == ArrangeDirection.Down_to_Up)
        {
            scrollView.movement = UIScrollView.Movement.Vertical;
        }
        else
        {
            scrollView.movement = UIScrollView.Movement.Horizontal;
        }
    }

    void Update()
    {
        Validate();
    }

    void OnDisable()
    {
        // Live items go back to the pool without being deactivated (pParent false), and Validate
        // idles until Init or GotoIndex runs again.
        maxCount = 0;
        Clear(false);
    }

    //滚动计算，列表重新赋值
    void Validate()
    {
        //最大数为0不刷新ui
        if (maxCount == 0)
        {
            // With no data there is nothing to lay out, so the list is left as it is.
            return;
        }
        //物体为空加载，首个滚动物体初始化
        if (itemsList == null || itemsList.Count == 0)
        {
            // An empty list is seeded with entry 1 at itemStartPos; the other items are added from
            // it.
            itemsList = new List<CLoopItemObject>();
            CLoopItemObject item = GetItemFromLoop();
            InitItem(item, 1);
            firstItem = item;
            itemsList.Add(item);
        }
        //可见的
        bool itemUnvisible = true;
        // No change is made in a frame where none of the live widgets is visible.
        for (int i = 0; i < itemsList.Count; i++)
        {
            if (itemsList[i].widget.isVisible)
            {
                itemUnvisible = false;
            }
        }
        if (itemUnvisible)
            return;

        //向上滚动时
        if (firstItem.widget.isVisible == true)
        {
            // The head is visible, so the view has reached the start of what is built; one earlier
            // entry is placed before it in each frame. Example: a visible head showing 7 gets a
            // new head showing 6, one step ahead of it.
            if (firstItem.dataIndex > 1)
            {
                //在头部添加一个物体
                CLoopItemObject newItem = GetItemFromLoop();
                AddToFront(firstItem, newItem, firstItem.dataIndex - 1);
                newItem.nextObj = itemsList[0];
                itemsList[0].preObj = newItem;
                itemsList.Insert(0, newItem);
                firstItem = newItem;
            }
            else if (firstItem.dataIndex == 1 && itemsList.Count == 1)
            {
                // Runs only right after a seed at index 1. It builds entries 2 up to the smaller
                // of maxRowNum and maxCount in one frame. Example: maxRowNum 15 and maxCount 4
                // give items 2, 3 and 4.
                for (int i = 2; i <= maxRowNum; i++)
                {
                    if (i <= maxCount)
                    {
                        CLoopItemObject newItem = GetItemFromLoop();
                        itemsList[itemsList.Count - 1].nextObj = newItem;
                        newItem.preObj = itemsList[itemsList.Count - 1];
                        AddToBack(itemsList[itemsList.Count - 1], newItem, i);
                        itemsList.Add(newItem);
                    }
                }
            }

            //在尾部删除物体
            int extra = itemsList.Count - maxRowNum;
            // Prepending can push the count past maxRowNum; the surplus is taken from the tail and
            // pooled.
            for (int i = 1; i <= extra; i++)
            {
                if (i <= maxCount)
                {
                    CLoopItemObject moveToBackItem = itemsList[itemsList.Count - 1];
                    moveToBackItem.Delete();
                    itemsList.Remove(moveToBackItem);
                    PutItemToLoop(moveToBackItem);
                }
            }
        }
        else
        {
            // The head is recycled only when the item after it is hidden too, so one hidden item
            // stays ahead of the visible ones.
            if (firstItem.nextObj != null && firstItem.nextObj.widget.isVisible == false)
            {
                //向下滚动时
                //在头部删除物体
                firstItem.Delete();
                itemsList.Remove(firstItem);
                PutItemToLoop(firstItem);
                firstItem = itemsList[0];
            }

            //在尾部添加物体
            int extra = maxRowNum - itemsList.Count;
            // Adds up to maxRowNum minus the live count, but never past entry maxCount. Example:
            // limit 15, 13 live, last index 20, maxCount 21 adds only entry 21.
            for (int i = 1; i <= extra; i++)
            {
                CLoopItemObject lastItem = itemsList[itemsList.Count - 1];
                if (lastItem.dataIndex + 1 <= maxCount)
                {
                    CLoopItemObject newItem = GetItemFromLoop();
                    lastItem.nextObj = newItem;
                    newItem.preObj = lastItem;
                    AddToBack(lastItem, newItem, lastItem.dataIndex + 1);
                    itemsList.Add(newItem);
                }
            }
        }
    }

    //初始化滚动view
    public void Init(int count,
                DelegateHandler onItemInitCallback, DelegateHandler onItemRecycle)
    {
        // The callbacks are stored before Clear, so items recycled there are reported to the new
        // OnItemRecycle. Validate then runs at once and the seed item appears during this call.
        OnItemInit = onItemInitCallback;
        OnItemRecycle = onItemRecycle;
        Clear(true);
        maxCount = count;

        Validate();
    }

    //定位到指定位置
    public void GotoIndex(int pIndex, int pMaxCount)
    {
        // Rebuilds with entry pIndex as the only item at itemStartPos; later Validate calls add
        // the entries around it.
        Clear(true);
        maxCount = pMaxCount;
        CLoopItemObject item = GetItemFromLoop();
        InitItem(item, pIndex);
        firstItem = item;
        itemsList.Add(item);
        Validate();
        if (eventID != "")
        {
            CMonUIManager.getInstance().sendEvent(eventID, null, pIndex.ToString(), "");
        }
    }

    //生成滚动对象
    CLoopItemObject CreateItem()
    {
        // NGUITools.AddChild parents the new instance under itemParent; the prefab root must carry
        // a UIWidget.
        GameObject t_goItem = NGUITools.AddChild(itemParent, itemPrefab);
        UIWidget t_uWidget = t_goItem.GetComponent<UIWidget>();
        CLoopItemObject t_lItemObj = new CLoopItemObject() { widget = t_uWidget };
        t_goItem.SetActive(true);
        t_lItemObj.widget.transform.localScale = Vector3.one;
        return t_lItemObj;
    }

    //加载生成滚动物体的位置
    void InitItem(CLoopItemObject item, int dataIndex)
    {
        // OnItemInit runs before the position is reset to itemStartPos; AddToFront and AddToBack
        // then move the item next to its neighbour.
        item.dataIndex = dataIndex;
        item.widget.name = "item" + dataIndex;
        if (OnItemInit != null)
        {
            OnItemInit(dataIndex, item.widget.transform);
        }
        item.widget.transform.localPosition = itemStartPos;
    }

    //向列表头部添加新物体
    void AddToFront(CLoopItemObject priorItem, CLoopItemObject newItem, int newIndex)
    {
        // Places the new item one step before priorItem. Vertical Up_to_Down goes up by height
        // (prior at y -200, height 100 gives -100); Down_to_Up goes down. Horizontal Left_to_Right
        // goes left by width; Right_to_Left goes right. Linking the node is left to Validate.
        if (eventID != "")
        {
            CMonUIManager.getInstance().sendEvent(eventID, null, newIndex.ToString(), "");
        }
        InitItem(newItem, newIndex);

        //当前向前一个位置生成新的
        if (scrollView.movement == UIScrollView.Movement.Vertical)//scrollview is vertical
        {
            float deltaPos = height;
            if (arrangeDirection == ArrangeDirection.Down_to_Up)
            {
                deltaPos *= -1;
            }
            newItem.widget.transform.localPosition = priorItem.widget.cachedTransform.localPosition + new Vector3(0, deltaPos, 0);

        }
        else
        {
            float deltaPos = width;
            if (arrangeDirection == ArrangeDirection.Right_to_Left)
            {
                deltaPos *= -1;
            }
            newItem.widget.transform.localPosition = priorItem.widget.cachedTransform.localPosition - new Vector3(deltaPos, 0, 0);
        }

    }

    //向列表尾部添加新物体
    void AddToBack(CLoopItemObject backItem, CLoopItemObject newItem, int newIndex)
    {
        // Mirror of AddToFront: one step after backItem. Example: Up_to_Down with backItem at y
        // -100 and height 100 puts the new item at -200.
        if (eventID != "")
        {
            CMonUIManager.getInstance().sendEvent(eventID, null, newIndex.ToString(), "");
        }
        InitItem(newItem, newIndex);
        if (scrollView.movement == UIScrollView.Movement.Vertical)//scrollview is vertical
        {
            float deltaPos = height;
            if (arrangeDirection == ArrangeDirection.Down_to_Up)
            {
                deltaPos *= -1;
            }

            newItem.widget.transform.localPosition = backItem.widget.cachedTransform.localPosition - new Vector3(0, deltaPos, 0);

        }
        else
        {
            float deltaPos = width;
            if (arrangeDirection == ArrangeDirection.Right_to_Left)
            {
                deltaPos *= -1;
            }
            newItem.widget.transform.localPosition = backItem.widget.cachedTransform.localPosition + new Vector3(deltaPos, 0, 0);
        }

    }

    //从回收队列中取出一个物品
    CLoopItemObject GetItemFromLoop()
    {
        // Pool first, otherwise a new instance. The item is moved back under itemParent, since
        // pooled items sit under poolParent.
        CLoopItemObject t_lItemObj = null;
        if (itemLoop.Count <= 0)
        {
            t_lItemObj = CreateItem();
        }
        else
        {
            t_lItemObj = itemLoop.Dequeue();
        }
        t_lItemObj.widget.transform.parent = itemParent.transform;
        t_lItemObj.widget.transform.localScale = Vector3.one;
        // Each item must have a UIDragScrollView; it is bound to this scrollView if unset, so
        // dragging an item scrolls the list.
        UIDragScrollView t_uScrollView = t_lItemObj.widget.GetComponent<UIDragScrollView>();
        {
            if (t_uScrollView.scrollView == null)
            {
                t_uScrollView.scrollView = scrollView;
            }
        }
        t_lItemObj.widget.gameObject.SetActive(true);
        return t_lItemObj;
    }

    //向物品回收队列中加入
    void PutItemToLoop(CLoopItemObject item)
    {
        // Unlinks the item and parks it under poolParent. It is not deactivated here; Clear does
        // that when pParent is true.
        item.Delete();

        item.widget.transform.parent = poolParent;

        itemLoop.Enqueue(item);
        // The callback still receives the old dataIndex; the index is marked -1 only afterwards.
        if (OnItemRecycle != null)
        {
            OnItemRecycle(item.dataIndex, item.widget.transform);
        }
        item.dataIndex = -1;
    }

    //清空滚动列表
    public void Clear(bool pParent = true)
    {
        // Setting maxCount to zero stops Validate from rebuilding until a new count is given.
        maxCount = 0;
        if (itemsList != null && itemsList.Count > 0)
        {
            // The paired i-- and i++ keep i at 0, so the loop pools itemsList[0] repeatedly until
            // the list is empty.
            for (int i = 0; i < itemsList.Count; i-- , i++)
            {
                if (pParent)
                {
                    itemsList[0].widget.gameObject.SetActive(false);
                }
                PutItemToLoop(itemsList[0]);
                itemsList.RemoveAt(0);
            }
        }
    }

    //当进入活动倒计时结束时需要将当前的物体删除去掉再把
    //活动图片换一张，这样再在调用GotoIndex才能重新跳转
    public void SetEnDisable()
    {
        //把正在使用的物体屏蔽掉
        if (itemsList != null && itemsList.Count > 0)
        {
            // Live items are hidden but remain in itemsList; a later Clear, through GotoIndex or
            // Init, pools them.
            for (int i = 0; i < itemsList.Count; i++)
            {
                itemsList[i].widget.gameObject.SetActive(false);
            }
        }
        //把待使用的物体屏蔽掉
        int poolCount = itemLoop.Count;
        // Pooled items are dequeued and not put back, so the pool ends empty and later requests
        // create new instances.
        for (int i = 0; i < poolCount; i++)
        {
            itemLoop.Dequeue().widget.gameObject.SetActive(false);
        }
    }
}
