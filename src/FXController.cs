/*
 * Controls the lifetime of a pooled visual-effect object. On Awake it copies settings from an
 * FXControllerData component and assigns shaders and render queues to the listed materials. play
 * and RePlayParticle restore the pose held in an EfxOrder captured from the transform, reset the
 * life timer and re-enable Update. Update fires the order's callback and calls Recycle once
 * duration passes. Effects with remove_parent are hidden by deactivating their object, while the
 * others are parked far away and restart their particles and animators instead. Trail renderers
 * are held at zero time while hidden and get their saved times back ten frames after playing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SLua;

/// <summary>
/// SLua's attribute exposes the class to Lua; members marked DoNotToLua are left out of that
/// binding.
/// </summary>
[CustomLuaClass]
public class FXController : MonoBehaviour {
    /// <summary>
    /// When true, the effect is shown and hidden by toggling its GameObject. When false, it stays
    /// active, stop moves it far away, and play goes through RePlayParticle.
    /// </summary>
    public bool remove_parent = true;
    /// <summary>
    /// Seconds after play before Update fires the callback and recycles the effect.
    /// </summary>
    public float duration = 2f;
    public bool PlayOnActive = true;

    [HideInInspector]
    public bool isSkill;

    [HideInInspector]
    public bool isCache;
    public bool dontRecycle;
    /// <summary>
    /// When set, play leaves the component disabled, so Update never times out or recycles the
    /// effect.
    /// </summary>
    public bool IsLoop;
    public CEffectMove m_efxMove;

    float m_preScaleFactor = 1f;

    /// <summary>
    /// 原始TrailsRender时间
    /// </summary>
    Dictionary<int, float> trailsTime = new Dictionary<int, float>();
    public BaseEffect[] childrenEfxSet;
    public bool isAsynTexture = false;

    float m_speed = 1f;

    /// <summary>
    /// Maps material names to the positive render queues recorded in FXControllerData;
    /// SetRenderQAfterNguiSchedule uses it to keep each material's offset from 3000.
    /// </summary>
    [HideInInspector, DoNotToLua]
    public Dictionary<string, int> material2Renderqueue = new Dictionary<string, int>();
    [DoNotToLua]
    public Material[] mListMaterial;
    [DoNotToLua]
    public int[] mListRenderQueue;
    [DoNotToLua]
    public string[] mListShader;
    ParticleSystem[] m_particles;
    Animator[] m_Animators;
    public Transform m_transform;
    /// <summary>
    /// Reports whether the component is enabled; play enables it only for non-loop effects.
    /// </summary>
    public bool IsPlay {
        get {
            return enabled;
        }
    }

    public void playEffect() {
    }
    public void resetEffect() {
        // Collapses trails to zero time so they draw no streak while the effect is hidden or
        // moved.
        if (trails != null && trails.Length != 0) {
            ShowTrail(false);
        }
    }

    /// <summary>
    /// 强制播放一遍
    /// </summary>
    public void rePlay()
    {
        // Clearing the recycle flag first lets a later Recycle run again after this forced replay.
        isRecycle = false;
        stop();
        play();
    }

    ///<summary>@brief 新默认播放动作实现  </summary>
    public void PlayAnim(GameObject go, string name, bool isCrossFade) {
        Animation modelAnimation = null;

        if (go != null) {
            modelAnimation = go.GetComponent<Animation>();
        }

        if (modelAnimation != null) {
            if (isCrossFade) {
                modelAnimation.CrossFade(name);
            } else {
                modelAnimation.Play(name);
            }
        }
    }

    /// <summary>设置UI特效的渲染层级为在UI上一层，且略低于字体层</summary>
    public void SetRenderQAfterNgui(int renderQueue) {
        // Deferred one frame through TimeManager, so the callback first checks that this object
        // still exists.
        TimeManager.RunAfterFrame(1, SetRenderQAfterNguiSchedule, renderQueue);
    }
    private void SetRenderQAfterNguiSchedule(object param) {
        if (!this || this.gameObject == null) {
            return;
        }

        int param_renderQ = (int)param;
        Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
        foreach (var render in renderers) {
            var ps = render as ParticleSystemRenderer;
            if (render != null) {
                int count = render.materials.Length;
                for (int i = 0; i < count; i++) {
                    int param_matQ = param_renderQ;
                    int material_matQ_offset = 0;
                    int originQ = 0;
                    if (render.sharedMaterials[i] != null) {
                        // Materials reached through materials carry an " (Instance)" suffix, which
                        // is stripped so the name matches the keys taken from FXControllerData.
                        material2Renderqueue.TryGetValue(render.sharedMaterials[i].name.Replace(" (Instance)", ""), out originQ);
                    }
                    if (originQ > 0) {
                        // Keeps the material's original distance from queue 3000: a requested 3100
                        // with an original 3005 gives 3105, while an unmapped material gets
                        // exactly 3100.
                        material_matQ_offset = originQ - 3000;
                        param_matQ += material_matQ_offset;
                    }
                    render.materials[i].renderQueue = param_matQ;
                    if (ps != null && ps.trailMaterial != null) {
                        ps.trailMaterial.renderQueue = param_matQ;
                    }
                }
            }
        }
    }
    public void play() {
        // Effects that stay attached skip activation handling and restart their particles and
        // animators directly.
        if (!remove_parent) {
            RePlayParticle();
            return;
        }
        isRecycle = false;
        // Restores the pose captured by setEfxOrder, so every replay starts from the same local
        // position, rotation and scale.
        gameObject.transform.localPosition = efxOrder.pos;
        gameObject.transform.localEulerAngles = efxOrder.Euler;
        fxTransform.localScale = efxOrder.scale;
        playEffect();
        m_flifeTime_buf = 0;
        // Loop effects keep the component disabled, so Update's lifetime countdown never runs for
        // them.
        enabled = !IsLoop;
        if (fxTransform.gameObject.layer != LayerMask.NameToLayer(efxOrder.layer)) {
            Util.ChangeLayer(m_transform.gameObject, efxOrder.layer);
        }
        if (!gameObject.activeSelf) {
            gameObject.SetActive(true);
        }
        if (trails != null && trails.Length != 0) {
            // Saved trail times come back ten frames later, so the trail draws no streak from the
            // previous position.
            TimeManager.RunAfterFrame(10, ToShowTrail);
        }
    }

    public void playByFn(EVENT_ELEMENT pCallback = null) {
        // Makes sure an order exists before storing the callback that Update invokes on timeout.
        setEfxOrder();
        m_efxOrder.callback = pCallback;
        play();
    }

    public void stop() {
        resetEffect();
        if (remove_parent) {
            if (gameObject != null)
                gameObject.SetActive(false);
        } else {
            // Attached effects stay active and are moved far out of view instead of being
            // deactivated.
            gameObject.transform.localPosition = new Vector3(0, 0, 1000000);
        }
        enabled = false;
    }

    bool isRecycle = false;
    public void Recycle(bool isStop = true) {
        // Effects marked dontRecycle are only stopped, never handed to the pools or removed from
        // the count.
        if (dontRecycle) {
            if (isStop) {
                stop();
            }
            return;
        }
        // The flag limits the counter and pool changes to one per play; play, rePlay and
        // RePlayParticle clear it.
        if (isRecycle) {
            return;
        }
        isRecycle = true;
        if (efxOrder != null) {
            efxOrder.reset();
        }

        if (isSkill) {
            // Skill effects count toward the manager's curShowCount, which drops by one per
            // recycle.
            CEfxManager.getInstance().curShowCount--;
        }
        if (isStop) {
            CLoader.CPoolManager.GetInstance().AddCacheGoContainer(m_transform.gameObject);
        }
        CEfxManager.getInstance().Recycle(this, isStop);
    }
    bool isDisable;
    /// <summary>
    /// With PlayOnActive set, activation replays the effect. A skill effect that OnDisable counted
    /// out without recycling is counted back in.
    /// </summary>
    void OnEnable() {
        if (PlayOnActive) {
            if (isDisable && isSkill) {
                CEfxManager.getInstance().curShowCount++;
            }
            isDisable = false;
            setEfxOrder();
            play();
        }
    }
    void OnDisable() {
        // play turns a loop effect's component off while its object stays active: that is no disable.
        if (IsLoop && gameObject.activeInHierarchy) {
            return;
        }
        // Disabling without recycling still lowers the skill count, and isDisable records this so
        // OnEnable can add it back.
        if (!isRecycle) {
            isDisable = true;
            if (isSkill && CEfxManager.getInstance() != null) {
                CEfxManager.getInstance().curShowCount--;
            }
        }
        enabled = false;
        // Detached effects also deactivate their object when the component turns off.
        if (gameObject && remove_parent) {
            gameObject.SetActive(false);
        }
    }
    void OnDestroy() {
        if (CEfxManager.getInstance() != null) {
            // Lets the manager remove this instance from its pools when it is destroyed.
            CEfxManager.getInstance().DeletePool(this);
        }
    }
    public void scaleParticlesEffect(float pScale) {
        if (m_particles == null) {
            m_particles = m_transform.GetComponentsInChildren<ParticleSystem>(true);
        }

        for (int index = 0; index < m_particles.Length; index++) {
            var main = m_particles[index].main;
            // Only effects on the avatarUI layer switch to Hierarchy scaling so particles follow
            // the transform scale; pScale itself is only stored.
            if (layer == "avatarUI") {
                main.scalingMode = ParticleSystemScalingMode.Hierarchy;
            }
        }

        m_preScaleFactor = pScale;
    }

    public Transform fxTransform {
        get {
            if (m_transform == null) {
                // The first access fills m_transform together with the cached particles, animators
                // and CEffectMove.
                initInfo();
            }
            return m_transform;
        }
    }
    public string layer {
        get {
            // Without an order the layer reads as Default; assigning a layer creates the order
            // first.
            if (m_efxOrder == null) {
                return "Default";
            }
            return m_efxOrder.layer;
        }
        set {
            setEfxOrder();
            m_efxOrder.layer = value;
        }
    }
    public string key {
        get {
            if (m_efxOrder == null) {
                return "";
            }
            return m_efxOrder.key;
        }
    }
    EfxOrder m_efxOrder;
    public EfxOrder efxOrder {
        get {
            if (m_efxOrder == null) {
                // The first access creates the order and captures the current local pose as the
                // reset pose.
                setEfxOrder();
            }
            return m_efxOrder;
        }
        set { m_efxOrder = value; }
    }
    float m_flifeTime_buf;
    public float Speed {
        get {
            return m_speed;
        }
        set {
            // An equal value does nothing. A new value goes to the cached particle systems and to
            // every Animator and AnimationState under the transform, inactive children included.
            if (value != m_speed) {
                if (m_particles != null) {
                    for (int i = 0; i < m_particles.Length; i++) {
                        m_particles[i].playbackSpeed = value;
                    }
                }
                Animator[] animators = m_transform.GetComponentsInChildren<Animator>(true);
                if (animators != null) {
                    for (int i = 0; i < animators.Length; i++) {
                        animators[i].speed = value;
                    }
                }
                Animation[] animations = m_transform.GetComponentsInChildren<Animation>(true);
                if (animations != null) {
                    for (int i = 0; i < animations.Length; i++) {
                        foreach (AnimationState state in animations[i]) {
                            state.speed = value;
                        }
                    }
                }
                m_speed = value;
            }
        }

    }

    void setEfxOrder() {
        // An existing order is kept, so the captured pose is the transform as it was when the
        // order was first needed.
        if (m_efxOrder != null) {
            return;
        }
        m_efxOrder = new EfxOrder();
        m_efxOrder.pos = fxTransform.localPosition;
        m_efxOrder.Euler = fxTransform.localEulerAngles;
        m_efxOrder.scale = fxTransform.localScale;
    }
    private void initInfo() {
        if (transform != null) {
            m_transform = transform;
            if (m_particles == null) {
                m_particles = m_transform.GetComponentsInChildren<ParticleSystem>(true);
            }
            // Animators are cached only for attached effects, because only RePlayParticle restarts
            // them.
            if (!remove_parent && m_Animators == null) {
                m_Animators = m_transform.GetComponentsInChildren<Animator>(true);
            }


            m_efxMove = m_transform.GetComponent<CEffectMove>();
        }
    }
    private void initData() {
        // Settings are copied and then the data component is destroyed, so this copy happens once
        // per instance.
        FXControllerData data = this.GetComponent<FXControllerData>();
        if (data) {
            isCache = data.isCache;
            remove_parent = data.remove_parent;
            dontRecycle = data.dontRecycle;
            duration = data.duration;
            IsLoop = data.IsLoop;
            PlayOnActive = data.PlayOnActive;
            mListMaterial = data.mListMaterial;
            mListRenderQueue = data.mListRenderQueue;
            mListShader = data.mListShader;
            if (mListMaterial != null) {
                for (int i = 0; i < mListMaterial.Length; i++) {
                    if (mListMaterial[i] != null) {
                        if (!material2Renderqueue.ContainsKey(mListMaterial[i].name)) {
                            // Only the first entry per material name and only positive queues are
                            // recorded; mListRenderQueue is indexed alongside mListMaterial.
                            if (mListRenderQueue[i] > 0) {
                                material2Renderqueue.Add(mListMaterial[i].name, mListRenderQueue[i]);
                            }
                        }
                    }
                }
            }
            if (!UtilArray.IsNullOrEmpty(data.listEffect)) {
                // Added before initInfo runs in Awake, so initInfo then picks it up as m_efxMove.
                var efxmove = this.gameObject.AddComponent<CEffectMove>();
                efxmove.efxTransform = data.transform;
                efxmove.listEffect = data.listEffect;
            }

            GameObject.Destroy(data);
        } else {
            DB.LogError("can not find FXControllerData : " + base.name);
        }
    }

    void Awake() {
        // Order matters: initData supplies remove_parent and the material lists that initInfo and
        // LoadAssetAndSet read.
        initData();
        initInfo();
        LoadAssetAndSet();
    }

    void Update() {
        m_flifeTime_buf += Time.deltaTime;
        // Once the accumulated time passes duration, the callback receives the order's param and
        // the effect is recycled with stop.
        if (m_flifeTime_buf > duration) {
            if (m_efxOrder != null && m_efxOrder.callback != null) {
                m_efxOrder.callback(m_efxOrder.param);
            }
            Recycle(true);
        }
    }

    private void LoadAssetAndSet() {
        if (mListMaterial == null || mListMaterial.Length == 0) {
            return;
        }
        // In editor-loading mode inside the editor, materials keep their shaders and trails are
        // not collected.
        if (Application.isEditor && CLoaderManager.GetInstance().useEditorMode) {
            return;
        }
        for (int i = 0; i < mListMaterial.Length; i++) {
            Material ma = mListMaterial[i];
            if (ma != null) {
                // Each shader entry has the form type|name. The type unity looks the name up as a
                // built-in shader, while asset takes it from the pool or the loader and falls back
                // to Mobile/Diffuse.
                var strs = mListShader[i].Split('|');
                string type = strs[0];
                string name = strs[1];
                Shader shader = null;
                // Mobile/Particles/Additive is swapped for the no-fog asset shader.
                if (name == "Mobile/Particles/Additive") {
                    type = "asset";
                    name = "Mobile-Particle-Add_NoFog";
                }
                if (type == "unity") {
                    shader = Shader.Find(name);
                } else if (type == "asset") {
                    shader = (Shader)CLoader.CPoolManager.GetInstance().GetTempObj(name);
                    if (shader == null) {
                        var shaderTemp = CLoaderManager.GetInstance().LoadSync<Shader>(name, false, true, false);
                        if (shaderTemp != null) {
                            shader = shaderTemp;
                        } else {
                            shader = Shader.Find("Mobile/Diffuse");
                        }
                    }
                }
                ma.shader = shader;
                if (mListRenderQueue[i] > 0) {
                    ma.renderQueue = mListRenderQueue[i];
                }
            }
        }
        // Saves each trail's time by index so ShowTrail can restore it after collapsing it to
        // zero.
        trailsTime.Clear();
        trails = GetComponentsInChildren<TrailRenderer>(true);
        for (int i = 0; i < trails.Length; i++) {
            trailsTime.Add(i, trails[i].time);
        }
        if (trails != null && trails.Length != 0) {
            ShowTrail(false);
        }
    }
    /// <summary>
    /// param is an ArrayList holding the material and the texture property name; a null result
    /// falls back to the default texture.
    /// </summary>
    void LoadAsynFinish(string assetName, UnityEngine.Object obj, object param) {
        ArrayList arg = param as ArrayList;
        var mat = (Material)arg[0];
        Texture tex = null;
        if (obj != null) {
            tex = (Texture)obj;
        } else {
            tex = CLoaderManager.GetInstance().LoadSync<Texture2D>(CDefaultAssetManager.getInstance().default_tex, false, isCache, false);
        }
        if (mat) {
            mat.SetTexture((string)(arg[1]), tex);
        }
    }
    TrailRenderer[] trails;
    void ShowTrail(bool pBool) {
        if (!this || this.gameObject == null) {
            return;
        }
        for (int i = 0; i < trails.Length; i++) {
            if (pBool) {
                trails[i].time = trailsTime[i];
            } else {
                trails[i].time = 0;
            }
        }
    }

    /// <summary>
    /// Restart path for attached effects: it restores pose, timer and layer like play, then
    /// restarts every cached particle system and animator.
    /// </summary>
    public void RePlayParticle() {
        isRecycle = false;
        gameObject.transform.localPosition = efxOrder.pos;
        gameObject.transform.localEulerAngles = efxOrder.Euler;
        fxTransform.localScale = efxOrder.scale;
        playEffect();
        m_flifeTime_buf = 0;
        enabled = !IsLoop;
        if (fxTransform.gameObject.layer != LayerMask.NameToLayer(efxOrder.layer)) {
            Util.ChangeLayer(m_transform.gameObject, efxOrder.layer);
        }
        if (m_particles != null) {
            for (int m = 0; m < m_particles.Length; m++) {
                m_particles[m].Stop();
                m_particles[m].Play();
            }
        }
        if (m_Animators != null) {
            for (int m = 0; m < m_Animators.Length; m++) {
                // Animators whose objects are inactive are reactivated instead of being told to
                // play.
                if (m_Animators[m].gameObject.activeSelf) {
                    m_Animators[m].Play(0);
                } else {
                    m_Animators[m].gameObject.SetActive(true);
                }
            }
        }
        if (trails != null && trails.Length != 0) {
            TimeManager.RunAfterFrame(10, ToShowTrail);
        }
    }
    void ToShowTrail(object param) {
        ShowTrail(true);
    }
    /// <summary>
    /// 还原序列
    /// </summary>
    public void RevertOrderInLayer() {
        // Sets sortingOrder to 0 on every particle renderer under the transform, inactive ones
        // included.
        if (m_transform == null)
            return;
        ParticleSystemRenderer[] renders = m_transform.GetComponentsInChildren<ParticleSystemRenderer>(true);
        foreach (ParticleSystemRenderer render in renders) {
            render.sortingOrder = 0;
        }
    }
}
