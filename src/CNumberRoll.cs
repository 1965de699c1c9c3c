/*
 * Tweens one transform of itemList toward endPos with iTween and, when it arrives, advances index
 * cyclically to the next transform.
 */
using UnityEngine;
using System.Collections;

[SLua.CustomLuaClass]
public class CNumBerRoll : MonoBehaviour
{
    public float speed = 2.0f;    //滚动速度，单位units/s
    public Transform[] itemList;
    public Vector3 endPos;        //文本最终的位置
    public int index;            //值域[0,itemList.Length)
    public int rollTimes = 2;    //滚动次数

    private void Start()
    {

    }

    private void Update()
    {

    }

    //开始滚动
    private void Roll()
    {
        // Linear easing at speed units per second; iTween calls OnComplete and OnUpdateTween on
        // this object by name.
        Hashtable tParam = new Hashtable();
        tParam.Add("easeType", iTween.EaseType.linear);
        tParam.Add("speed", speed);
        tParam.Add("position", endPos);
        tParam.Add("oncomplete", "OnComplete");
        tParam.Add("onupdate", "OnUpdateTween");
        tParam.Add("onupdatetarget", gameObject);
        tParam.Add("onupdateparams", tParam);
        iTween.MoveTo(itemList[index].gameObject, tParam);
    }

    private void OnUpdateTween(Hashtable pArgs)
    {
    }

    //滚动结束，下次滚动
    void OnComplete()
    {
        // Wraps around the list. Example: index 2 of 3 items becomes 0.
        index++;
        index %= itemList.Length;
    }
}
