/*
 * Keeps a row of sibling toggles in step with a horizontal scroll view. Each toggle owns an equal
 * slice of the scrollbar's 0–1 range and is on while the bar is in that slice. Clicking a toggle
 * springs the bar to that toggle's stop point. Start builds the sibling list that OnClick and
 * Update rely on, and the first Update resets the scroll view.
 */
using UnityEngine;
using System.Collections.Generic;

public class CToggleScrollNew : MonoBehaviour
{
    public UIScrollView scrollView;
    public int index;//当前toggle的索引
    public float ratMin;//开始索引
    public float ratMax;//按照当前索引停下的结束索引
    public float targetPro;//滚动的位置
    public bool isActive;//激活
    private bool mIsClick;

    private UIToggle mToggle;
    private List<CToggleScrollNew> mToggleScrollList;//[index]
    private bool mIsInited = false;

    void Start()
    {
        mToggle = GetComponent<UIToggle>();
        if (mToggle == null)
        {
            DB.LogError("No UIToggle in this gameObject!");
            return;
        }
        if (scrollView == null)
        {
            DB.LogError("No UIScrollView object reference!");
            return;
        }

        //遍历父节点下的所有子节点
        mToggleScrollList = new List<CToggleScrollNew>();
        Transform trans = transform.parent;
        for (int i = 0; i < trans.childCount; i++ )
        {
            //遍历的子节点Transform有Toggle
            Transform t = trans.GetChild(i);
            UIToggle toggle = t.GetComponent<UIToggle>();
            // Only enabled toggles on active objects are counted, so hidden siblings take no
            // slice.
            if (toggle != null && toggle.enabled && toggle.gameObject.activeSelf)
            {
                //获取它身上的CToggleScrollNew组件
                CToggleScrollNew temp = t.GetComponent<CToggleScrollNew>();
                mToggleScrollList.Add(temp);
            }
        }

        //通过自身下标，计算开始点和比例
        index = mToggleScrollList.IndexOf(this);
        // Example: 4 toggles at index 2 give ratMin 0.5, ratMax 0.75 and targetPro 2/3 ≈ 0.667.
        // With one toggle, targetPro is 0 × (1/0), which is not a number; OnClick returns early
        // for a count of one, so it is never used.
        ratMin = 1.0f / mToggleScrollList.Count * index;
        ratMax = 1.0f / mToggleScrollList.Count * (index + 1);
        targetPro = 1.0f / (mToggleScrollList.Count - 1) * index;
    }

    void OnClick()
    {
        //只有一个Toggle
        if (mToggleScrollList.Count == 1)
        {
            return;
        }

        //点击
        if (mToggle.value && !mIsClick)
        {
            bool flag = false;
            for (int i = 0; i < mToggleScrollList.Count; i++)
            {
                // A click is ignored while any other toggle in the list is still springing to its
                // target.
                if (mToggleScrollList[i].index != index && mToggleScrollList[i].mIsClick)
                {
                    flag = true;
                }
            }
            if (!flag)
            {
                mIsClick = true;
            }
        }
    }

    void Update()
    {
        //是否初始化
        if (!mIsInited)
        {
            mIsInited = true;
            // Done on the first Update rather than in Start, so it runs after the Start of every
            // sibling.
            scrollView.ResetPosition();
        }

        //拖动中值在变化
        float xUrrent = scrollView.horizontalScrollBar.value;

        //每个节点的点击
        if (mIsClick)
        {
            //判断当前所在点，增加相应的力，使其转到相应的节点
            float res = NGUIMath.SpringLerp(xUrrent, targetPro, 15f, Time.deltaTime);
            if (Mathf.Abs(xUrrent - targetPro) < 0.001f)
            {
                mIsClick = false;
                res = targetPro;
            }

            scrollView.horizontalScrollBar.Set(res);
        }
        //每个节点的拖动
        else
        {
            bool flag = false;
            // Only the first slice includes its lower bound, so a value of 0 selects toggle 0. A
            // boundary value such as 0.25 of 4 falls only in the lower slice, because the other
            // slices exclude their lower bound.
            if (index == 0)
            {
                flag = (xUrrent >= ratMin && xUrrent <= ratMax);
            }
            else
            {
                flag = (xUrrent > ratMin && xUrrent <= ratMax);
            }


            // Writes only when the state differs, so the toggle is not reassigned every frame.
            if (mToggle.value != flag)
            {
                mToggle.value = flag;
            }
        }

        isActive = mToggle.value;
    }
}
