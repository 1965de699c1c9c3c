using System;
using System.Collections.Generic;
using SLua;
using UnityEngine;

/// <summary>
/// A carousel over a UIGrid: one copy of mItem a data object, laid in a row with the centred item
/// in the middle; an item further from the centre sits lower on a curve (curveValue), further back
/// (offsetValue), smaller (scaleValue) and fainter (alphaValue), each a cell away. With isLoop the
/// row wraps round and shows loopCount items either side of the centre (all when 0).
/// </summary>
[CustomLuaClass]
public class UIScrollAnimationList : MonoBehaviour
{
    public float curveValue;
    public float scaleValue;
    public float alphaValue;
    public float offsetValue;
    public bool isLoop;
    public int loopCount;
    public UIGrid grid;
    public GameObject mItem;
    // Turns each item by curveValue degrees a cell, like cards on a wheel.
    public bool isUsedRote;

    Action<GameObject, object> onRefresh, onCenter, onClick;
    readonly List<GameObject> items = new List<GameObject>();
    GameObject[] datas = new GameObject[0];
    int centerIndex;

    /// <summary>
    /// refresh is called for each item with its data when the list is refreshed, center when an item
    /// comes to the centre, click when an item is clicked (it also comes to the centre).
    /// </summary>
    public void OnInit(Action<GameObject, object> refresh, Action<GameObject, object> center, Action<GameObject, object> click)
    {
        onRefresh = refresh;
        onCenter = center;
        onClick = click;
    }

    public void OnRefresh(GameObject[] data, int index)
    {
        datas = data;
        mItem.SetActive(false);
        for (int i = items.Count; i < data.Length; i++)
        {
            GameObject go = NGUITools.AddChild(grid.gameObject, mItem);
            UIEventListener.Get(go).onClick = OnItemClick;
            items.Add(go);
        }
        for (int i = 0; i < items.Count; i++)
        {
            items[i].SetActive(i < data.Length);
            if (i < data.Length && onRefresh != null)
                onRefresh(items[i], data[i]);
        }
        JumpToCenter(index);
    }

    public void JumpToCenter(int index)
    {
        if (datas.Length == 0)
            return;
        centerIndex = isLoop ? (index % datas.Length + datas.Length) % datas.Length : Mathf.Clamp(index, 0, datas.Length - 1);
        Layout();
        if (onCenter != null)
            onCenter(items[centerIndex], datas[centerIndex]);
    }

    public void JumpToCenter(GameObject item)
    {
        int index = items.IndexOf(item);
        if (index >= 0)
            JumpToCenter(index);
    }

    void OnItemClick(GameObject go)
    {
        JumpToCenter(go);
        if (onClick != null)
            onClick(go, datas[items.IndexOf(go)]);
    }

    // After the grid's own Reposition, so the carousel's places stay.
    void LateUpdate()
    {
        Layout();
    }

    void Layout()
    {
        int n = datas.Length;
        for (int i = 0; i < n; i++)
        {
            float d = i - centerIndex;
            if (isLoop && d > n / 2)
                d -= n;
            else if (isLoop && d < -(n - 1) / 2)
                d += n;
            float t = Mathf.Abs(d);
            Transform item = items[i].transform;
            items[i].SetActive(!isLoop || loopCount <= 0 || t <= loopCount);
            item.localPosition = new Vector3(d * grid.cellWidth, -curveValue * t * t, offsetValue * t);
            item.localScale = Vector3.one * Mathf.Max(0, 1 - scaleValue * t);
            item.localEulerAngles = isUsedRote ? new Vector3(0, 0, -d * curveValue) : Vector3.zero;
            UIWidget w = items[i].GetComponent<UIWidget>();
            if (w != null)
                w.alpha = 1 - alphaValue * t;
        }
    }
}
