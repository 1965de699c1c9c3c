/*
 * Spawns floating text labels and animates them with alpha, scale and vertical-offset curves. Add
 * projects a world start position into the UI camera's space and takes a label from a per-font
 * pool, or clones mFollowClone when the pool is empty. It then picks curves by Self/Other target
 * and by type, falling back to the defaults at index 0 and 1 of the curve lists, which InitCurve
 * fills and which must exist before the first Add. Entries go straight into mUsingList when it is
 * empty and otherwise into mWaitList, from which Update releases one per frame. HandleBlood steps
 * each active entry, honouring pause points, until its speed-scaled time passes its latest curve
 * end, and then Delete returns it to the pool; the component disables itself when both lists are
 * empty and Add re-enables it.
 */
using System.Collections.Generic;
using UnityEngine;
using CLoader;
using System;
using Random = UnityEngine.Random;

[global::SLua.CustomLuaClass]
public class CFollowBlood : MonoBehaviour
{
    /// <summary>
    /// Add drops a request only when a list already holds more than this many entries, so each list
    /// can reach maxCount + 1.
    /// </summary>
    public int maxCount = 20;
#region 曲线
    public Camera gameCamera;
    public Camera uiCamera;

    public GameObject mFollowClone;
    public Transform followContainer;

    /// <summary>
    /// Default curves used when no per-type override exists; SetCurveVal reads index 0 for Self
    /// entries and index 1 for Other entries.
    /// </summary>
    public List<Curve> curveOffsetList = new List<Curve>();
    public List<Curve> curveAlphaList = new List<Curve>();
    public List<Curve> curveScaleList = new List<Curve>();

    /// <summary>
    /// Per-type overrides keyed first by Self/Other and then by the entry's type; the five-argument
    /// InitCurve fills them, and SetCurveVal checks them before the default lists.
    /// </summary>
    public SerializableDictionary<CurveTarget, SerializableDictionary<int, AnimationCurve>> curveOffsetTypes = new SerializableDictionary<CurveTarget, SerializableDictionary<int, AnimationCurve>>();
    public SerializableDictionary<CurveTarget, SerializableDictionary<int, AnimationCurve>> curveAlphaTypes = new SerializableDictionary<CurveTarget, SerializableDictionary<int, AnimationCurve>>();
    public SerializableDictionary<CurveTarget, SerializableDictionary<int, AnimationCurve>> curveScaleTypes = new SerializableDictionary<CurveTarget, SerializableDictionary<int, AnimationCurve>>();

    /// <summary>
    /// End times that run parallel to the default curve lists, each being the time of that curve's
    /// last key; InitCurve rebuilds them together with the curves.
    /// </summary>
    [HideInInspector]
    public List<CurveEnd> curveOffsetEndList = new List<CurveEnd>();
    [HideInInspector]
    public List<CurveEnd> curveAlphaEndList = new List<CurveEnd>();
    [HideInInspector]
    public List<CurveEnd> curveScaleEndList = new List<CurveEnd>();

    /// <summary>
    /// Per-target, per-type end times, kept in step with the override curve dictionaries by the
    /// five-argument InitCurve.
    /// </summary>
    [HideInInspector]
    public SerializableDictionary<CurveTarget, SerializableDictionary<int, CurveEnd>> curveOffsetEndTypes = new SerializableDictionary<CurveTarget, SerializableDictionary<int, CurveEnd>>();
    [HideInInspector]
    public SerializableDictionary<CurveTarget, SerializableDictionary<int, CurveEnd>> curveAlphaEndTypes = new SerializableDictionary<CurveTarget, SerializableDictionary<int, CurveEnd>>();
    [HideInInspector]
    public SerializableDictionary<CurveTarget, SerializableDictionary<int, CurveEnd>> curveScaleEndTypes = new SerializableDictionary<CurveTarget, SerializableDictionary<int, CurveEnd>>();

    /// <summary>
    /// Pause points for Other entries: x is the entry time that triggers a pause and y is how many
    /// seconds to hold. pauseListSelf serves Self entries, and pauseTypes overrides both by target
    /// and type.
    /// </summary>
    public List<Vector2> pauseList = new List<Vector2>();
    public List<Vector2> pauseListSelf = new List<Vector2>();
    public SerializableDictionary<CurveTarget, SerializableDictionary<int, List<Vector2>>> pauseTypes = new SerializableDictionary<CurveTarget, SerializableDictionary<int, List<Vector2>>>();

#endregion
    /// <summary>
    /// Fonts loaded by LoadFont, keyed by asset name; getFont returns null for a name whose load
    /// has not completed.
    /// </summary>
    private Dictionary<string, UIFont> mFontDic = new Dictionary<string, UIFont>();

    /// <summary>
    /// Input for one Add request: the offset ranges are sampled once, startPos is a world position,
    /// and speed scales the time at which the curves are sampled.
    /// </summary>
    public class AddParam
    {
        public uint uid;
        public bool isSelf;
        public int type;
        public float offsetXmin;
        public float offsetXmax;
        public float offsetYmin;
        public float offsetYmax;
        public Vector3 startPos;
        public string fontName;
        public int fontSize;
        public string text;
        public float delay;
        public float speed;
    }

    /// <summary>
    /// One pooled label and its animation state; targetPos is the anchor in the font container's
    /// local space, and waitTime is the number of seconds left in a pause.
    /// </summary>
    protected class Entry
    {
         public Transform transform;
         public UILabel label;
         public Vector3 targetPos;
         public float offsetX;
         public float offsetY;
         public uint uid;
         public float time;    // 时间值从0开始计算
         public int type;
         public bool isSelf;
         public AnimationCurve curveOffsetCur;
         public AnimationCurve curveAlphaCur;
         public AnimationCurve curveScaleCur;
         public float curveOffsetEnd;
         public float curveAlphaEnd; 
         public float curveScaleEnd;
         public float waitTime;
         public string fontName;
         public float speed;
    }

    [Serializable]
    public class Curve
    {
        public string name;
        public AnimationCurve ac;

        public Curve(string name, AnimationCurve ac)
        {
            this.name = name;
            this.ac = ac;
        }
    }

    [Serializable]
    public class CurveEnd
    {
        public float end;
    }

    /// <summary>
    /// The five-argument InitCurve casts an int into this enum, so 0 means Self and 1 means Other.
    /// </summary>
    public enum CurveTarget
    {
        Self = 0,
        Other = 1,
    }

    /// <summary>
    /// Entries that HandleBlood animates each frame.
    /// </summary>
    private List<Entry> mUsingList = new List<Entry>();
    /// <summary>
    /// Entries created while others were active; Update moves the last one into mUsingList each
    /// frame, so queued entries start one frame apart, newest first.
    /// </summary>
    private List<Entry> mWaitList = new List<Entry>();
    /// <summary>
    /// Pool of recycled entries per font name; the key matters because each label stays parented
    /// under its own font's container.
    /// </summary>
    private Dictionary<string, List<Entry>> mUnused = new Dictionary<string, List<Entry>>();
    /// <summary>
    /// One UIPanel container per font name, created on first use by GetParent.
    /// </summary>
    private Dictionary<string, Transform> mFontContainer = new Dictionary<string, Transform>();

    public int panelDepth = 21;

    /// <summary>
    /// Grows with each newly cloned label, so every clone gets a distinct label depth.
    /// </summary>
    private int depth;

    /// <summary>
    /// The cameras default to those of CCamera, and Add replaces them with any non-null arguments;
    /// the template's alpha is zeroed so the clone source itself does not show.
    /// </summary>
    private void Start()
    {
        gameCamera = CCamera.getInstance().mainCamera;
        uiCamera = CCamera.getInstance().uiCamera;

        mFollowClone.GetComponent<UILabel>().alpha = 0;
    }

    public void LoadFont(string pName)
    {
        // The load is asynchronous, so labels can use the font only after OnAssestLoadedCallBack
        // has run for it.
        CLoaderManager.GetInstance().LoadAsyn<GameObject>(pName, OnAssestLoadedCallBack);
    }

    /// <summary>
    /// Accepts either a UIFont asset or a GameObject that carries a UIFont component. The font is
    /// cached through the pool manager as a don't-destroy object and stored under its asset name,
    /// replacing any earlier font with that name.
    /// </summary>
    private void OnAssestLoadedCallBack(string assetName, UnityEngine.Object obj, object param)
    {
        UIFont font = null;

        if (obj is UIFont)
        {
            font = obj as UIFont;
        }
        else
        {
            font = (obj as GameObject).GetComponent<UIFont>();
        }

        CPoolManager.GetInstance().CacheDontDestroyObj(assetName, font);
        mFontDic[assetName] = font;
    }

    private UnityEngine.Object getFont(string fontName)
    {
        if (mFontDic.ContainsKey(fontName))
        {
            return mFontDic[fontName];
        }

        return null;
    }

    /* 设置曲线 */
    public void InitCurve(AnimationCurve offsetSelf, AnimationCurve offsetOther, AnimationCurve alphaSelf, AnimationCurve alphaOther, AnimationCurve scaleSelf, AnimationCurve scaleOther)
    {
        // Rebuilds the three default pairs with Self at index 0 and Other at index 1, and records
        // each curve's last key time as its end. Every curve needs at least one key, because the
        // end is read from the last key. Example: an offset curve with keys at 0 and 0.8 gets an
        // end of 0.8.
        curveOffsetList.Clear();
        curveOffsetList.Add(new Curve("自己", offsetSelf));
        curveOffsetList.Add(new Curve("目标", offsetOther));
        
        curveOffsetEndList.Clear();
        foreach(var item in curveOffsetList)
        {
            CurveEnd end = new CurveEnd();
            end.end = item.ac.keys[item.ac.keys.Length-1].time;
            curveOffsetEndList.Add(end);
        }

        curveAlphaList.Clear();
        curveAlphaList.Add(new Curve("自己", alphaSelf));
        curveAlphaList.Add(new Curve("目标", alphaOther));

        curveAlphaEndList.Clear();
        foreach(var item in curveAlphaList)
        {
            CurveEnd end = new CurveEnd();
            end.end = item.ac.keys[item.ac.keys.Length-1].time;
            curveAlphaEndList.Add(end);
        }

        curveScaleList.Clear();
        curveScaleList.Add(new Curve("自己", scaleSelf));
        curveScaleList.Add(new Curve("目标", scaleOther));

        curveScaleEndList.Clear();
        foreach(var item in curveScaleList)
        {
            CurveEnd end = new CurveEnd();
            end.end = item.ac.keys[item.ac.keys.Length-1].time;
            curveScaleEndList.Add(end);
        }
    }

    /* 设置曲线 */
    public void InitCurve(int target, int type, AnimationCurve offset, AnimationCurve alpha, AnimationCurve scale)
    {
        // Inserts or replaces the override for this target and type in all six dictionaries,
        // creating each inner dictionary on first use. Entries already created keep the curves and
        // ends they were given.
        CurveTarget _target = (CurveTarget)target;

        // curveOffsetTypes 设置
        if (!curveOffsetTypes.ContainsKey(_target))
        {
            curveOffsetTypes.Add(_target, new SerializableDictionary<int, AnimationCurve>());
        }

        if (curveOffsetTypes[_target].ContainsKey(type))
        {
            curveOffsetTypes[_target][type] = offset;
        }
        else
        {
            curveOffsetTypes[_target].Add(type, offset);
        }
        // curveOffsetEndTypes 设置
        if (!curveOffsetEndTypes.ContainsKey(_target))
        {
            curveOffsetEndTypes.Add(_target, new SerializableDictionary<int, CurveEnd>());
        }
        if (curveOffsetEndTypes[_target].ContainsKey(type))
        {
            // The end is recomputed from the new curve's last key, so it stays in step with the
            // curve stored above.
            curveOffsetEndTypes[_target][type] = new CurveEnd(){ end = offset.keys[offset.keys.Length-1].time};
        }
        else
        {
            curveOffsetEndTypes[_target].Add(type, new CurveEnd() { end = offset.keys[offset.keys.Length - 1].time });
        }

        // curveAlphaTypes 设置
        if (!curveAlphaTypes.ContainsKey(_target))
        {
            curveAlphaTypes.Add(_target, new SerializableDictionary<int, AnimationCurve>());
        }
        if (curveAlphaTypes[_target].ContainsKey(type))
        {
            curveAlphaTypes[_target][type] = alpha;
        }
        else
        {
            curveAlphaTypes[_target].Add(type, alpha);
        }
        // curveAlphaEndTypes 设置
        if (!curveAlphaEndTypes.ContainsKey(_target))
        {
            curveAlphaEndTypes.Add(_target, new SerializableDictionary<int, CurveEnd>());
        }
        if (curveAlphaEndTypes[_target].ContainsKey(type))
        {
            curveAlphaEndTypes[_target][type] = new CurveEnd(){ end = alpha.keys[alpha.keys.Length-1].time};
        }
        else
        {
            curveAlphaEndTypes[_target].Add(type, new CurveEnd() { end = alpha.keys[alpha.keys.Length - 1].time });
        }

        // curveScaleTypes 设置
        if (!curveScaleTypes.ContainsKey(_target))
        {
            curveScaleTypes.Add(_target, new SerializableDictionary<int, AnimationCurve>());
        }
        if (curveScaleTypes[_target].ContainsKey(type))
        {
            curveScaleTypes[_target][type] = scale;
        }
        else
        {
            curveScaleTypes[_target].Add(type, scale);
        }
        // curveScaleEndTypes 设置
        if (!curveScaleEndTypes.ContainsKey(_target))
        {
            curveScaleEndTypes.Add(_target, new SerializableDictionary<int, CurveEnd>());
        }
        if (curveScaleEndTypes[_target].ContainsKey(type))
        {
            curveScaleEndTypes[_target][type] = new CurveEnd() { end = scale.keys[scale.keys.Length - 1].time };
        }
        else
        {
            curveScaleEndTypes[_target].Add(type, new CurveEnd() { end = scale.keys[scale.keys.Length - 1].time });
        }
    }

#region 追随物体的位置

    private Vector3 mTmpPos = Vector3.zero;
    private Vector3 mTmpPosB = Vector3.zero;
    /// <summary>
    /// Projects the world position through the game camera into viewport coordinates, then back out
    /// through the UI camera to a world point. The result is fixed when the entry is created, so
    /// the label does not follow the world position afterwards.
    /// </summary>
    private void ChangePos(Entry pEnt, Vector3 pWorldPos)
    {
        Transform t = pEnt.transform;
        mTmpPosB.x = pWorldPos.x;
        mTmpPosB.y = pWorldPos.y;
        mTmpPosB.z = pWorldPos.z;
        Vector3 pos = gameCamera.WorldToViewportPoint(mTmpPosB);
        pEnt.targetPos = uiCamera.ViewportToWorldPoint(pos);

        // Writing the world position and reading back localPosition converts the point into the
        // parent container's space, and HandleBlood later adds its offsets to it; z is zeroed so
        // the label lies on the panel plane.
        t.position = pEnt.targetPos;
        pos = t.localPosition;
        pEnt.targetPos.x = pos.x;
        pEnt.targetPos.y = pos.y;
        pEnt.targetPos.z = 0;
    }
#endregion

    /// <summary>
    /// Chooses the offset, alpha and scale curves and their end times. Each starts as the Self or
    /// Other default at index 0 or 1 and is replaced by the per-type override when one exists for
    /// this target and type.
    /// </summary>
    private void SetCurveVal(Entry pEnt, bool pIsSelf)
    {
        CurveTarget _t = pIsSelf ? CurveTarget.Self : CurveTarget.Other;

        AnimationCurve ac = _t == CurveTarget.Self ? curveOffsetList[0].ac : curveOffsetList[1].ac;
        if (curveOffsetTypes.ContainsKey(_t) && curveOffsetTypes[_t].ContainsKey(pEnt.type))
        {
            ac = curveOffsetTypes[_t][pEnt.type];
        }

        float end = _t == CurveTarget.Self ? curveOffsetEndList[0].end : curveOffsetEndList[1].end;
        if (curveOffsetEndTypes.ContainsKey(_t) && curveOffsetEndTypes[_t].ContainsKey(pEnt.type))
        {
            end = curveOffsetEndTypes[_t][pEnt.type].end;
        }

        AnimationCurve ac2 = _t == CurveTarget.Self ? curveAlphaList[0].ac : curveAlphaList[1].ac;
        if (curveAlphaTypes.ContainsKey(_t) && curveAlphaTypes[_t].ContainsKey(pEnt.type))
        {
            ac2 = curveAlphaTypes[_t][pEnt.type];
        }

        float end2 = _t == CurveTarget.Self ? curveAlphaEndList[0].end : curveAlphaEndList[1].end;
        if (curveAlphaEndTypes.ContainsKey(_t) && curveAlphaEndTypes[_t].ContainsKey(pEnt.type))
        {
            end2 = curveAlphaEndTypes[_t][pEnt.type].end;
        }

        AnimationCurve ac3 = _t == CurveTarget.Self ? curveScaleList[0].ac : curveScaleList[1].ac;
        if (curveScaleTypes.ContainsKey(_t) && curveScaleTypes[_t].ContainsKey(pEnt.type))
        {
            ac3 = curveScaleTypes[_t][pEnt.type];
        }

        float end3 = _t == CurveTarget.Self ? curveScaleEndList[0].end : curveScaleEndList[1].end;
        if (curveScaleEndTypes.ContainsKey(_t) && curveScaleEndTypes[_t].ContainsKey(pEnt.type))
        {
            end3 = curveScaleEndTypes[_t][pEnt.type].end;
        }

        pEnt.curveOffsetCur = ac;
        pEnt.curveAlphaCur = ac2;
        pEnt.curveScaleCur = ac3;
        pEnt.curveOffsetEnd = end;
        pEnt.curveAlphaEnd = end2;
        pEnt.curveScaleEnd = end3;
    }

    /// <summary>
    /// The font comes from mFontDic and is null if it has not loaded yet. The near-zero scale keeps
    /// the label invisible until HandleBlood applies the scale curve.
    /// </summary>
    private void SetLable(UILabel pLabel, string pFontName, int pFontSize)
    {
        pLabel.ambigiousFont = getFont(pFontName);
        pLabel.fontSize = pFontSize;
        pLabel.cachedTransform.localScale = new Vector3(0.001f, 0.001f, 0.001f);
    }

    /// <summary>
    /// Containers are cached per font name, so the layer chosen by isHuanJing on the first call
    /// stays fixed for that container. Each container gets its own UIPanel at panelDepth.
    /// </summary>
    private Transform GetParent(string pFontName, bool isHuanJing = false)
    {
        if (mFontContainer.ContainsKey(pFontName))
        {
            return mFontContainer[pFontName];
        }
        GameObject tGO = new GameObject(pFontName);
        tGO.transform.parent = followContainer;
        tGO.transform.localScale = Vector3.one;
        tGO.layer = LayerMask.NameToLayer(isHuanJing ? "Blood_Huanjing" : "Back2d");
        UIPanel panel = tGO.AddComponent<UIPanel>();
        panel.depth = panelDepth;
        tGO.transform.parent = followContainer;
        mFontContainer[pFontName] = tGO.transform;
        return tGO.transform;
    }

    /// <summary>
    /// Pops the most recently freed entry for this font, or clones the template under the font's
    /// container. Alpha and layer are set on every call because a pooled entry still carries the
    /// values left by Delete and by its previous request.
    /// </summary>
    private Entry GetEntry(string pFontName, bool isHuanJing = false)
    {
        if(!mUnused.ContainsKey(pFontName))
        {
            mUnused[pFontName] = new List<Entry>();
        }
        Entry ent;
        if(mUnused[pFontName].Count > 0)
        {
            int i = mUnused[pFontName].Count -1;
            ent = mUnused[pFontName][i];
            mUnused[pFontName].RemoveAt(i);
        }
        else
        {
            GameObject go = (GameObject) GameObject.Instantiate(mFollowClone);
            go.transform.parent = GetParent(pFontName, isHuanJing);
            ent = new Entry();
            ent.transform = go.transform;
            ent.label = go.transform.GetComponent<UILabel>();
            ent.label.depth = depth++;
        }
        ent.label.alpha = 1;
        ent.transform.gameObject.layer = LayerMask.NameToLayer(isHuanJing ? "Blood_Huanjing" : "Back2d");
        return ent;
    }

    /// <summary>
    /// Resets time and waitTime so that a reused entry starts its curves from zero, then sets its
    /// position, curves and label in turn.
    /// </summary>
    private Entry Create(AddParam param, float pOffsetX, float pOffsetY,bool isHuanJing = false)
    {
        Entry ent = GetEntry(param.fontName, isHuanJing);
        ent.uid = param.uid;
        ent.isSelf = param.isSelf;
        ent.type = param.type;
        ent.offsetX = pOffsetX;
        ent.offsetY = pOffsetY;
        ent.time = 0;
        ent.waitTime = 0;
        ent.label.alpha = 1;
        ent.label.text = param.text;
        ent.fontName = param.fontName;
        ent.speed = param.speed;
        ChangePos(ent, param.startPos);
        SetCurveVal(ent, param.isSelf);
        SetLable(ent.label, param.fontName, param.fontSize);
        return ent;
    }

    /// <summary>
    /// Hides the label instead of destroying it and returns the entry to its font's pool; GetEntry
    /// created that pool list before the entry was first used.
    /// </summary>
    private void Delete(Entry ent)
    {
        ent.targetPos = Vector3.zero;
        ent.label.text = "";
        ent.label.alpha = 0;
        mUnused[ent.fontName].Add(ent);
    }

    /// <summary>
    /// Returns without creating anything when a list is over capacity. The X offset is drawn once
    /// and acts as a speed in units per second, while the Y offset scales the offset curve. Setting
    /// enabled restarts Update if it had turned itself off.
    /// </summary>
    public void Add(AddParam param, Camera gCamera, Camera uCamera, bool isHuanJing=false)
    {
        if(mUsingList.Count > maxCount || mWaitList.Count > maxCount)
        {
            return;
        }
        if(gCamera != null)
        {
            gameCamera = gCamera;
        }
        if(uCamera != null)
        {
            uiCamera = uCamera;
        }

        float pOffsetX = UnityEngine.Random.Range(param.offsetXmin, param.offsetXmax);
        float pOffsetY = UnityEngine.Random.Range(param.offsetYmin, param.offsetYmax);


        Entry ent = Create(param, pOffsetX, pOffsetY, isHuanJing);

        // Only an entry added while the active list is empty starts at once; later ones queue, so
        // at most one joins the animation per frame.
        if(mUsingList.Count>0)
        {
            mWaitList.Add(ent);
        }
        else
        {
            mUsingList.Add(ent);
        }
        enabled = true;
    }

    /// <summary>
    /// Same as Add, except the label uses the Blood_Huanjing layer, and so does its font's
    /// container when that container is created by this call.
    /// </summary>
    public void AddHJ(AddParam param, Camera gCamera, Camera uCamera)
    {
        Add(param, gCamera, uCamera, true);
    }

#region 处理每个Entry实例
    /// <summary>
    /// Scratch fields reused for each entry that HandleBlood visits.
    /// </summary>
    private float mCurrentTime = 0;
    private float mTotalEnd = 0;
    private float mOffsetX = 0;
    private float mOffsetY = 0;
    private Entry mEntry;

    private float mTmpScale = 1;

    private CurveTarget mCurveTarget = CurveTarget.Self;
    private List<Vector2> mPauseList = null;

    /// <summary>
    /// Walks the list backwards so that RemoveAt does not skip entries. While an entry is paused,
    /// only its waitTime counts down and its time stays put. Otherwise its time advances by the
    /// frame delta, a pause may start, and the entry is either recycled or sampled again.
    /// </summary>
    private void HandleBlood(List<Entry> usingList)
    {
        int i = usingList.Count;
        while (--i >= 0)
        {
            mEntry = usingList[i];
            if(mEntry.waitTime>0)
            {
                mEntry.waitTime -= Time.deltaTime;
                continue;
            }
            mCurrentTime = mEntry.time + Time.deltaTime;

            mCurveTarget = mEntry.isSelf ? CurveTarget.Self : CurveTarget.Other;
            // 查找暂停配置
            mPauseList = mEntry.isSelf ? pauseListSelf : pauseList;
            // A per-type pause list, when present, replaces the default list for this target.
            if (pauseTypes.ContainsKey(mCurveTarget) && pauseTypes[mCurveTarget].ContainsKey(mEntry.type))
            {
                mPauseList = pauseTypes[mCurveTarget][mEntry.type];
            }
            // 暂停
            if (mPauseList != null)
            {
                for (int j = 0; j < mPauseList.Count; j++)
                {
                    // A pause fires when this frame's step crosses its threshold. Example: with
                    // pause (0.5, 0.3), time 0.48 and delta 0.033, the new time 0.513 > 0.5 and
                    // 0.48 < 0.5, so waitTime becomes 0.3 and the next frames only count it down.
                    // Thresholds are compared with unscaled time, whereas the curves use time
                    // multiplied by speed.
                    if (mCurrentTime > mPauseList[j].x && mEntry.time < mPauseList[j].x)
                    {
                        mEntry.waitTime = mPauseList[j].y;
                        break;
                    }
                }
            }

            mEntry.time = mCurrentTime;

            // The entry lives until its longest curve ends. Example: ends of 1.0, 0.8 and 1.2 with
            // speed 2 give a total of 1.2, which is passed after 0.6 s of unpaused time. With
            // speed 0 the scaled time stays at 0, so the entry is never removed.
            mTotalEnd = Mathf.Max(mEntry.curveScaleEnd, Mathf.Max(mEntry.curveOffsetEnd, mEntry.curveAlphaEnd));

            if (mCurrentTime * mEntry.speed > mTotalEnd)
            {
                usingList.RemoveAt(i);
                Delete(mEntry);
            }
            else
            {
                // The curves are sampled at time * speed, and the end check uses the same scaled
                // time, so the entry is recycled once its curves pass their last key.
                mEntry.label.alpha = mEntry.curveAlphaCur.Evaluate(mCurrentTime *mEntry.speed);

                // Scale is clamped to at least 0.001, so a curve that reaches zero or goes below
                // it never produces a zero or negative scale.
                mTmpScale = mEntry.curveScaleCur.Evaluate(mCurrentTime*mEntry.speed);
                mTmpScale = mTmpScale > 0.001f ? mTmpScale : 0.001f;
                mEntry.label.cachedTransform.localScale = new Vector3(mTmpScale, mTmpScale, mTmpScale);

                // 偏移值
                mOffsetX = mEntry.offsetX * mCurrentTime;  // 水平方向，匀速
                mOffsetY = mEntry.offsetY * mEntry.curveOffsetCur.Evaluate(mCurrentTime*mEntry.speed) ; // 垂直方向，采用动画曲线

                // mTmpPos.z is never assigned and stays 0, which matches the zeroed targetPos.z.
                mTmpPos.x = mEntry.targetPos.x + mOffsetX;
                mTmpPos.y = mEntry.targetPos.y + mOffsetY;
                mEntry.transform.localPosition = mTmpPos;
            }
        }
    }
#endregion

    /// <summary>
    /// Disables the component when both lists are empty, so it does no per-frame work while idle;
    /// Add re-enables it.
    /// </summary>
    private void Update()
    {
        if (mWaitList.Count <= 0 && mUsingList.Count <= 0)
        {
            enabled = false;
            return;
        }

        //Add
        if (mWaitList.Count > 0)
        {
            // Takes the newest queued entry and clears its time and pause state before it starts
            // animating.
            int idxWait = mWaitList.Count - 1;
            Entry tEnt = mWaitList[idxWait];
            tEnt.time = 0;
            tEnt.waitTime = 0;
            mUsingList.Add(tEnt);
            mWaitList.RemoveAt(idxWait);
        }

        //Update
        HandleBlood(mUsingList);
    }

    /// <summary>
    /// Returns every waiting and active entry to its font pool; Update then disables the component
    /// on its next frame.
    /// </summary>
    public void ClearList()
    {
        foreach (var item in mWaitList)
        {
            Delete(item);
        }

        mWaitList.Clear();

        foreach (var item in mUsingList)
        {
            Delete(item);
        }

        mUsingList.Clear();
    }
}
