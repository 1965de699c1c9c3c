/*
 * Schedules delayed battle effects and shows floating combat text for two separate display layers:
 * a normal one and a second one on the "Blood_Huanjing" layer, with its own cameras, pools and
 * pending queue. Damage packs wait on a timer and are then handed to the Lua function
 * "battle_aoi.Damage". Floating-text requests are drawn from pooled parameter objects, given a
 * direction-dependent offset, and either drawn at once or queued until their delay runs out.
 * Update drains both timers each frame and disables the component when neither has work.
 * SetDamageList and onFollowBlood turn it back on. The floating-text parts depend on the
 * asynchronous UI load in Start having finished.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using XULocalization;
using SLua;

/// <summary>
/// Exposed to Lua through SLua; the lowercase public methods are the entry points Lua scripts call.
/// </summary>
[CustomLuaClass]
public class CBattleManager : MonoBehaviour
{
    /// <summary>
    /// Set by getInstance, which attaches this component to the main camera's GameObject the first
    /// time it is needed.
    /// </summary>
    public static CBattleManager g_instance;

    /// <summary>
    /// One pending damage event: an opaque payload passed untouched to Lua, plus the seconds left
    /// before it fires.
    /// </summary>
    protected class DamagePack
    {
        public object param;
        public float time;
    }
    /// <summary>
    /// Packs waiting to fire; m_damageCount is kept equal to this list's size.
    /// </summary>
    private List<DamagePack> m_usingDamageList = new List<DamagePack>();
    /// <summary>
    /// Fired packs kept for reuse so repeated damage events do not allocate new objects.
    /// </summary>
    private List<DamagePack> m_freeDamageList = new List<DamagePack>();
    string m_luaFunStr = "battle_aoi.Damage";
    /// <summary>
    /// UI root taken from CCamera.uiGame in getInstance; both floating-text containers are parented
    /// under it.
    /// </summary>
    private static GameObject sceneUIContent;
    private Camera gameCamera;
    private Camera uiCamera;
    private Camera gameCameraHuanjing;
    private Camera uiCameraHuanjing;
    private DamagePack m_damageData;
    private int m_damageCount;

    public GameObject followContent;
    private CFollowBlood followBlood;
    public GameObject followContentHJ;
    private CFollowBlood followBloodHJ;
    /// <summary>
    /// Set only at the end of InitComponent, after both CFollowBlood components and their pools
    /// exist.
    /// </summary>
    private bool followIsReady;
    /// <summary>
    /// Delayed floating-text requests for the normal layer; m_paramCount tracks how many are
    /// pending in it.
    /// </summary>
    private Queue<CFollowBlood.AddParam> m_usingParamQueue = new Queue<CFollowBlood.AddParam>();
    /// <summary>
    /// Pool of reusable parameter objects for the normal layer, filled with 300 entries in
    /// InitComponent.
    /// </summary>
    private Queue<CFollowBlood.AddParam> m_freeParamQueue = new Queue<CFollowBlood.AddParam>();
    private CFollowBlood.AddParam m_paramData;
    private int m_paramCount;
    /// <summary>
    /// Same queue, pool and counter as above, but for the Huanjing layer.
    /// </summary>
    private Queue<CFollowBlood.AddParam> m_usingParamQueueHJ = new Queue<CFollowBlood.AddParam>();
    private Queue<CFollowBlood.AddParam> m_freeParamQueueHJ = new Queue<CFollowBlood.AddParam>();
    private CFollowBlood.AddParam m_paramDataHJ;
    private int m_paramCountHJ;

    private enum OffsetTarget
    {
        Self = 0,
        Other = 1,
    }

    /// <summary>
    /// Offset ranges keyed first by self/other and then by text type; the key int.MaxValue holds
    /// the fallback used when a type has no entry of its own.
    /// </summary>
    private Dictionary<OffsetTarget, Dictionary<int, Offset>> offsetTypes = new Dictionary<OffsetTarget, Dictionary<int, Offset>>();

    public static CBattleManager getInstance()
    {
        if (g_instance == null)
        {
            GameObject go = CCamera.getInstance().mainCamera.gameObject;
            sceneUIContent = CCamera.getInstance().uiGame;
            // AddComponent triggers Start on this component, which begins loading the
            // floating-text UI.
            g_instance = go.AddComponent<CBattleManager>();
        }
        return g_instance;
    }

    void Start()
    {
        LoadBattleUI();
    }

    void Update()
    {
        // Both queues run every frame; the component switches off once neither has work.
        if (!UpdateDamage() & !UpdateBlood())
        {
            // Disabling stops Update from running until a new damage or floating-text request sets
            // enabled again.
            this.enabled = false;
        }
    }

    public void SetDamageList(object Pparam, float pTime)
    {
        DamagePack pack = null;
        if (m_freeDamageList.Count > 0)
        {
            pack = m_freeDamageList[0];
            m_freeDamageList.RemoveAt(0);
        }
        else
        {
            pack = new DamagePack();
        }
        pack.param = Pparam;
        // Each new pack is staggered by half a second per pack still pending. For example, three
        // calls with pTime 0 and an empty list get times 0, 0.5 and 1.0.
        pack.time = pTime + 0.5f * m_damageCount;
        m_usingDamageList.Add(pack);
        m_damageCount++;
        if (!this.enabled)
            this.enabled = true;
    }

    private bool UpdateDamage()
    {
        if (m_damageCount <= 0)
        {
            return false;
        }
        // The bound is re-read each pass. After a removal, i-- and m_damageCount-- keep the loop
        // on the element that shifted into slot i, so each pack is visited once per frame.
        for (int i = 0; i < m_damageCount; ++i)
        {
            m_damageData = m_usingDamageList[i];
            if (m_damageData.time <= 0)
            {
                // Fires the Lua damage handler with the stored payload once the countdown reaches
                // zero or below.
                CLuaManager.getInstance().callFunction(m_luaFunStr, m_damageData.param);
                m_usingDamageList.Remove(m_damageData);
                m_freeDamageList.Add(m_damageData);
                m_damageCount--;
                i--;
            }
            else
            {
                m_damageData.time -= Time.deltaTime;
            }
        }
        // True means packs were pending at the start of this frame; Update uses it to decide
        // whether to stay enabled.
        return true;
    }

    void LoadBattleUI()
    {
        // Loads the "ui_float_battle" prefab asynchronously, with InitComponent as the completion
        // callback.
        CLoaderManager.GetInstance().LoadAsyn<GameObject>("ui_float_battle", InitComponent, true);
    }

    /// <summary>
    /// followBlood and followBloodHJ are assigned only here, so every method that uses them depends
    /// on this callback having run. The loaded object is used directly for the normal layer, and a
    /// clone of it is used for the Huanjing layer.
    /// </summary>
    private void InitComponent(string assetName, UnityEngine.Object obj, object param)
    {
        //插入到物理层次树中
        followContent = (GameObject)obj;
        followContent.transform.parent = sceneUIContent.transform;
        followContent.transform.localScale = Vector3.one;
        followContent.transform.localPosition = Vector3.zero;
        //初始化挂载脚本
        followBlood = followContent.GetComponent<CFollowBlood>();
        followBlood.followContainer = followContent.transform;
        followBlood.mFollowClone = followContent.transform.Find("ui_blood").gameObject;

        // huanjing
        //插入到物理层次树中
        followContentHJ = (GameObject)Instantiate(obj);
        // The "(hj)" suffix keeps the cloned container distinguishable from the original under the
        // same parent.
        followContentHJ.name = obj.name + "(hj)";
        followContentHJ.transform.parent = sceneUIContent.transform;
        followContentHJ.transform.localScale = Vector3.one;
        followContentHJ.transform.localPosition = Vector3.zero;
        //ui层级
        UtilGameObject.ChangeLayerRecursively(followContentHJ.transform, LayerMask.NameToLayer("Blood_Huanjing"));
        //初始化挂载脚本
        followBloodHJ = followContentHJ.GetComponent<CFollowBlood>();
        followBloodHJ.followContainer = followContentHJ.transform;
        followBloodHJ.mFollowClone = followContentHJ.transform.Find("ui_blood").gameObject;
        //初始化数据池
        for (int i = 0; i < 300; ++i)
        {
            m_freeParamQueue.Enqueue(new CFollowBlood.AddParam());
        }
        //初始化数据池2
        for (int i = 0; i < 300; ++i)
        {
            m_freeParamQueueHJ.Enqueue(new CFollowBlood.AddParam());
        }
        followIsReady = true;
    }

    /// <summary>
    /// Walks each pending queue once by rotation. Ready entries are drawn and returned to the pool;
    /// others lose deltaTime from their delay and go to the back. A counter of 0 skips that layer's
    /// loop and leaves its flag true.
    /// </summary>
    private bool UpdateBlood()
    {
        if (m_paramCount <= 0 && m_paramCountHJ <= 0)
        {
            return false;
        }
        bool r1 = true;
        bool r2 = true;

        // As in UpdateDamage, a drawn entry decrements both i and the counter, so the loop visits
        // each pending entry once per frame.
        for (int i = 0; i < m_paramCount; ++i)
        {
            if (m_usingParamQueue.Count <= 0)
            {
                // The counter says entries remain but the queue is empty, so this layer reports no
                // work.
                r1 = false;
                break;
            }
            m_paramData = m_usingParamQueue.Dequeue();
            if (m_paramData.delay <= 0)
            {
                followBlood.Add(m_paramData, gameCamera, uiCamera);
                m_freeParamQueue.Enqueue(m_paramData);
                m_paramCount--;
                i--;
            }
            else
            {
                m_paramData.delay -= Time.deltaTime;
                m_usingParamQueue.Enqueue(m_paramData);
            }
        }

        for (int i = 0; i < m_paramCountHJ; ++i)
        {
            if (m_usingParamQueueHJ.Count <= 0)
            {
                r2 = false;
                break;
            }
            m_paramDataHJ = m_usingParamQueueHJ.Dequeue();
            if (m_paramDataHJ.delay <= 0)
            {
                followBloodHJ.AddHJ(m_paramDataHJ, gameCameraHuanjing, uiCameraHuanjing);
                m_freeParamQueueHJ.Enqueue(m_paramDataHJ);
                m_paramCountHJ--;
                i--;
            }
            else
            {
                m_paramDataHJ.delay -= Time.deltaTime;
                m_usingParamQueueHJ.Enqueue(m_paramDataHJ);
            }
        }

        // Update disables the component only when both this and UpdateDamage return false.
        return (r1 && r2);
    }

    /// <summary>
    /// Lets callers check that the asynchronous load in InitComponent has finished before using the
    /// floating-text methods.
    /// </summary>
    public bool IsReadyFollowBlood()
    {
        return followIsReady;
    }

    public void loadFollowBlood(string pFontName, bool isHuanJing = false)
    {
        (isHuanJing ? followBloodHJ : followBlood).LoadFont(pFontName);
    }

    /// <summary>
    /// Installs fallback offsets under key int.MaxValue for both self and other text.
    /// Dictionary.Add throws if either target already has an entry, for example from a previous
    /// call or from the six-argument overload.
    /// </summary>
    public void setOffsetValue(float XminSelf, float XmaxSelf, float YminSelf, float YmaxSelf, float XminOther, float XmaxOther, float YminOther, float YmaxOther)
    {
        offsetTypes.Add(OffsetTarget.Self, new Dictionary<int, Offset>() { { int.MaxValue, new Offset(XminSelf, XmaxSelf, YminSelf, YmaxSelf) } });
        offsetTypes.Add(OffsetTarget.Other, new Dictionary<int, Offset>() { { int.MaxValue, new Offset(XminOther, XmaxOther, YminOther, YmaxOther) } });
    }
    /// <summary>
    /// Sets or replaces the offset range for one target (0 self, 1 other) and one text type,
    /// creating that target's inner dictionary when it is missing.
    /// </summary>
    public void setOffsetValue(int target, int type, float Xmin, float Xmax, float Ymin, float Ymax)
    {
        OffsetTarget t = (OffsetTarget)target;
        if (!offsetTypes.ContainsKey(t))
        {
            offsetTypes.Add(t, new Dictionary<int, Offset>());
        }
        if (offsetTypes[t].ContainsKey(type))
        {
            offsetTypes[t][type] = new Offset(Xmin, Xmax, Ymin, Ymax);
        }
        else
        {
            offsetTypes[t].Add(type, new Offset(Xmin, Xmax, Ymin, Ymax));
        }
    }

    /// <summary>
    /// Converts six Lua keyframe tables into curves for self and other text, then passes them to
    /// the chosen layer's CFollowBlood.
    /// </summary>
    public void initAnimationCurve(LuaTable offsetSelf, LuaTable offsetOther, LuaTable alphaSelf, LuaTable alphaOther, LuaTable scaleSelf, LuaTable scaleOther, bool isHuanJing = false)
    {
        AnimationCurve offsetS = CBattleManager.getAnimationCurve(offsetSelf);
        AnimationCurve offsetO = CBattleManager.getAnimationCurve(offsetOther);
        AnimationCurve alphaS = CBattleManager.getAnimationCurve(alphaSelf);
        AnimationCurve alphaO = CBattleManager.getAnimationCurve(alphaOther);
        AnimationCurve scaleS = CBattleManager.getAnimationCurve(scaleSelf);
        AnimationCurve scaleO = CBattleManager.getAnimationCurve(scaleOther);
        (isHuanJing ? followBloodHJ : followBlood).InitCurve(offsetS, offsetO, alphaS, alphaO, scaleS, scaleO);
    }
    /// <summary>
    /// Per-target, per-type variant: three curves for one text type are passed to the chosen
    /// layer's CFollowBlood.
    /// </summary>
    public void initAnimationCurve(int target, int type, LuaTable offset, LuaTable alpha, LuaTable scale, bool isHuanJing = false)
    {
        AnimationCurve offsetC = CBattleManager.getAnimationCurve(offset);
        AnimationCurve alphaC = CBattleManager.getAnimationCurve(alpha);
        AnimationCurve scaleC = CBattleManager.getAnimationCurve(scale);
        (isHuanJing ? followBloodHJ : followBlood).InitCurve(target, type, offsetC, alphaC, scaleC);
    }
    /// <summary>
    /// Each element of tbl is an inner table read by position as time, value, inTangent and
    /// outTangent. Missing entries stay 0 and anything past the fourth is ignored. For example,
    /// {{0,1,0,0},{1,0,0,0}} gives a curve that falls from 1 at time 0 to 0 at time 1.
    /// </summary>
    public static AnimationCurve getAnimationCurve(LuaTable tbl)
    {
        AnimationCurve curve = new AnimationCurve();
        foreach (LuaTable.TablePair data in tbl)
        {
            LuaTable t = data.value as LuaTable;
            int index = 0;
            Keyframe key = new Keyframe();
            foreach (LuaTable.TablePair d in t)
            {
                if (index == 0)
                    key.time = float.Parse(d.value.ToString());
                if (index == 1)
                    key.value = float.Parse(d.value.ToString());
                if (index == 2)
                    key.inTangent = float.Parse(d.value.ToString());
                if (index == 3)
                    key.outTangent = float.Parse(d.value.ToString());
                index++;
            }
            curve.AddKey(key);
        }
        return curve;
    }

    /// <summary>
    /// Each inner table supplies x then y by position, making one Vector2 per entry. The resulting
    /// list replaces the chosen layer's whole pauseList.
    /// </summary>
    public void initPauseList(LuaTable tbl, bool isHuanJing = false)
    {
        List<Vector2> list = new List<Vector2>();
        foreach (LuaTable.TablePair data in tbl)
        {
            LuaTable t = data.value as LuaTable;
            int index = 0;
            Vector2 vec = new Vector2();
            foreach (LuaTable.TablePair d in t)
            {
                if (index == 0)
                    vec.x = float.Parse(d.value.ToString());
                if (index == 1)
                    vec.y = float.Parse(d.value.ToString());
                index++;
            }
            list.Add(vec);
        }
        (isHuanJing ? followBloodHJ : followBlood).pauseList = list;
    }
    /// <summary>
    /// Builds the same Vector2 list, but stores it in pauseTypes under one target and type,
    /// replacing any list already there.
    /// </summary>
    public void initPauseList(int target, int type, LuaTable tbl, bool isHuanJing = false)
    {
        List<Vector2> list = new List<Vector2>();
        foreach (LuaTable.TablePair data in tbl)
        {
            LuaTable t = data.value as LuaTable;
            int index = 0;
            Vector2 vec = new Vector2();
            foreach (LuaTable.TablePair d in t)
            {
                if (index == 0)
                    vec.x = float.Parse(d.value.ToString());
                if (index == 1)
                    vec.y = float.Parse(d.value.ToString());
                index++;
            }
            list.Add(vec);
        }
        CFollowBlood.CurveTarget t2 = (CFollowBlood.CurveTarget)target;
        CFollowBlood bloodObject = isHuanJing ? followBloodHJ : followBlood;
        if (!bloodObject.pauseTypes.ContainsKey(t2))
        {
            bloodObject.pauseTypes.Add(t2, new SerializableDictionary<int, List<Vector2>>());
        }
        if (bloodObject.pauseTypes[t2].ContainsKey(type))
        {
            bloodObject.pauseTypes[t2][type] = list;
        }
        else
            bloodObject.pauseTypes[t2].Add(type, list);
    }

    /// <summary>
    /// Does nothing unless both the attacker and the target avatars are found. The text starts at
    /// the target's hook transform shifted by pOffsetX and pOffsetY.
    /// </summary>
    public void onFollowBlood(uint pUidAtk, uint pUidTar, bool pIsSelf, int pType, float pOffsetX, float pOffsetY, string pFontName, int pFontSize, string pText, float pDelayTime, float pSpeed, bool isHuanJing = false)
    {
        CAvatar atkObject = CAvatarManager.getInstance().GetCAvatar(pUidAtk);
        CAvatar tarObject = CAvatarManager.getInstance().GetCAvatar(pUidTar);
        if (atkObject != null && tarObject != null)
        {
            //数据池取数
            CFollowBlood.AddParam p;
            // Dequeue on an empty pool throws; the catch then allocates a fresh object, which
            // enters the pool once it has been used.
            try
            {
                p = isHuanJing ? m_freeParamQueueHJ.Dequeue() : m_freeParamQueue.Dequeue();
            }
            catch
            {
                p = new CFollowBlood.AddParam();
            }
            p.uid = pUidTar;
            p.isSelf = pIsSelf;
            p.type = pType;
            // Fills the four offset fields from the stored ranges according to where the target
            // lies relative to the attacker.
            SetFollowDirection(atkObject.transform.position, tarObject.transform.position, ref p);

            //设置位置偏移
            p.startPos = tarObject.hookTransform.position + new Vector3(pOffsetX, pOffsetY, 0);
            p.fontName = pFontName;
            p.fontSize = pFontSize;
            p.text = pText;
            p.delay = pDelayTime;
            p.speed = pSpeed;
            // A zero or negative delay draws immediately, and the parameter object goes straight
            // back to the pool. Positive delays are queued for UpdateBlood.
            if (pDelayTime <= 0f)
            {
                if (isHuanJing)
                {
                    followBloodHJ.AddHJ(p, gameCameraHuanjing, uiCameraHuanjing);
                    m_freeParamQueueHJ.Enqueue(p);
                }
                else
                {
                    followBlood.Add(p, gameCamera, uiCamera);
                    m_freeParamQueue.Enqueue(p);
                }
            }
            else
            {
                if (isHuanJing)
                {
                    m_usingParamQueueHJ.Enqueue(p);
                    m_paramCountHJ++;
                }
                else
                {
                    m_usingParamQueue.Enqueue(p);
                    m_paramCount++;
                }
            }
            if (!this.enabled)
                this.enabled = true;
        }
    }
    /// <summary>
    /// Holds the x and y offset ranges for one target and text type.
    /// </summary>
    private class Offset
    {
        public float xmin;
        public float xmax;
        public float ymin;
        public float ymax;
        public Offset(float xmin, float xmax, float ymin, float ymax)
        {
            this.xmin = xmin;
            this.xmax = xmax;
            this.ymin = ymin;
            this.ymax = ymax;
        }
    }
    /// <summary>
    /// Picks the type-specific range, otherwise the int.MaxValue fallback, otherwise all zeros.
    /// Self text always uses the range unchanged. For other text, the X range is mirrored when the
    /// target lies to the left of or behind the attacker.
    /// </summary>
    private void SetFollowDirection(Vector3 from, Vector3 to, ref CFollowBlood.AddParam param)
    {
        Offset offsetObject = null;
        OffsetTarget t = param.isSelf ? OffsetTarget.Self : OffsetTarget.Other;
        if (offsetTypes.ContainsKey(t))
        {
            if (offsetTypes[t].ContainsKey(param.type))
            {
                offsetObject = offsetTypes[t][param.type];
            }
            else if (offsetTypes[t].ContainsKey(int.MaxValue))
            {
                offsetObject = offsetTypes[t][int.MaxValue];
            }
        }
        //未获取到偏移数据
        if (offsetObject == null)
        {
            //默认不偏移
            param.offsetXmin = 0;
            param.offsetXmax = 0;
            param.offsetYmin = 0;
            param.offsetYmax = 0;
            return;
        }
        // 如果是自身头顶掉血冒字，则直接取自身的偏移
        if (param.isSelf)
        {
            param.offsetXmin = offsetObject.xmin;
            param.offsetXmax = offsetObject.xmax;
            param.offsetYmin = offsetObject.ymin;
            param.offsetYmax = offsetObject.ymax;
            return;
        }
        // 此处转换为视口坐标，防止错误，因为地图原点极其坐标漂移没有处理
        from = CCamera.getInstance().mainCamera.WorldToViewportPoint(from);
        from = new Vector3(from.x, 0, from.y);
        to = CCamera.getInstance().mainCamera.WorldToViewportPoint(to);
        to = new Vector3(to.x, 0, to.y);
        // 获取方位
        Vector3 d = CMathX.DirectionGrid(from, to);
        if (d == Vector3.forward)
        {
            param.offsetXmin = offsetObject.xmin;
            param.offsetXmax = offsetObject.xmax;
            param.offsetYmin = offsetObject.ymin;
            param.offsetYmax = offsetObject.ymax;
            return;
        }
        if (d == (Vector3.forward + Vector3.right))
        {
            // 斜向不偏移
            param.offsetXmin = offsetObject.xmin;
            param.offsetXmax = offsetObject.xmax;
            param.offsetYmin = offsetObject.ymin;
            param.offsetYmax = offsetObject.ymax;
            return;
        }
        if (d == (Vector3.forward + Vector3.left))
        {
            // Mirroring flips only X. For example, xmin 20 and xmax 40 become -20 and -40, while
            // the Y range is kept.
            param.offsetXmin = offsetObject.xmin * -1;
            param.offsetXmax = offsetObject.xmax * -1;
            param.offsetYmin = offsetObject.ymin;
            param.offsetYmax = offsetObject.ymax;
            return;
        }
        if (d == Vector3.right)
        {
            //向右
            param.offsetXmin = offsetObject.xmin;
            param.offsetXmax = offsetObject.xmax;
            param.offsetYmin = offsetObject.ymin;
            param.offsetYmax = offsetObject.ymax;
            return;
        }
        if (d == Vector3.left)
        {
            //向左
            param.offsetXmin = offsetObject.xmin * -1;
            param.offsetXmax = offsetObject.xmax * -1;
            param.offsetYmin = offsetObject.ymin;
            param.offsetYmax = offsetObject.ymax;
            return;
        }
        if (d == (Vector3.back + Vector3.right))
        {
            //向右
            param.offsetXmin = offsetObject.xmin;
            param.offsetXmax = offsetObject.xmax;
            param.offsetYmin = offsetObject.ymin;
            param.offsetYmax = offsetObject.ymax;
            return;
        }
        if (d == (Vector3.back + Vector3.left))
        {
            //向左
            param.offsetXmin = offsetObject.xmin * -1;
            param.offsetXmax = offsetObject.xmax * -1;
            param.offsetYmin = offsetObject.ymin;
            param.offsetYmax = offsetObject.ymax;
            return;
        }
        if (d == Vector3.back)
        {
            //向后
            param.offsetXmin = offsetObject.xmin * -1;
            param.offsetXmax = offsetObject.xmax * -1;
            param.offsetYmin = offsetObject.ymin;
            param.offsetYmax = offsetObject.ymax;
            return;
        }

        // Reached when DirectionGrid returns none of the eight grid directions checked above; the
        // text then gets no offset.
        param.offsetXmin = 0;
        param.offsetXmax = 0;
        param.offsetYmin = 0;
        param.offsetYmax = 0;
    }

    /// <summary>
    /// Returns every pending normal-layer request to the pool, zeroes its counter and clears the
    /// CFollowBlood display; the Huanjing queue is untouched.
    /// </summary>
    public void ClearFollowBlood()
    {
        while (m_usingParamQueue.Count > 0)
        {
            m_freeParamQueue.Enqueue(m_usingParamQueue.Dequeue());
        }
        m_paramCount = 0;
        followBlood.ClearList();
    }
    /// <summary>
    /// Huanjing counterpart of ClearFollowBlood; it leaves the normal layer untouched.
    /// </summary>
    public void ClearFollowBloodHJ()
    {
        while (m_usingParamQueueHJ.Count > 0)
        {
            m_freeParamQueueHJ.Enqueue(m_usingParamQueueHJ.Dequeue());
        }
        m_paramCountHJ = 0;
        followBloodHJ.ClearList();
    }

    /// <summary>
    /// Cameras set here are passed to each Add and AddHJ call; each stays null until its setter
    /// runs.
    /// </summary>
    public void SetGameCamera(Camera camera)
    {
        this.gameCamera = camera;
    }
    public void SetUICamera(Camera camera)
    {
        this.uiCamera = camera;
    }
    public void SetHuanjingGameCamera(Camera camera)
    {
        this.gameCameraHuanjing = camera;
    }
    public void SetHuanjingUICamera(Camera camera)
    {
        this.uiCameraHuanjing = camera;
    }
}
