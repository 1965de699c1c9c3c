/*
 * Hosts a visual effect prefab under this GameObject for display on UI. An effect comes in by
 * assigning assetName, which starts an async load that LoadAsynFinish completes, or directly
 * through LoadResourceAsset or SetEfx. InitEfx then reparents the effect, sets up its FXController
 * and calls OnHandleChange. OnHandleChange compares exfScale and renderQueue with the last applied
 * values in preScaleValue and preRenderQ and reapplies only what changed; when a widget is set,
 * the queue comes from the widget's draw call a few frames later. Update raises the click and
 * finish events, and clearEfx resets all of this state.
 */
using System;

using SLua;
using UnityEngine;

[CustomLuaClass]
public class CEfxOnUISet : MonoBehaviour
{
    /// <summary>
    /// Size multiplier for the effect. OnHandleChange turns it into a local scale of 360 times its
    /// ratio to the last applied value, and ignores it when it is zero or negative.
    /// </summary>
    public float exfScale = 1f;

    public bool canClick;

    /// <summary>
    /// Queue applied to the effect's materials when no widget is set; with a widget, WidgetSetRQ
    /// overwrites it with the draw call's queue.
    /// </summary>
    public int renderQueue = 3500;

    /// <summary>
    /// Passed with eventID and finshEventID to CMonUIManager.sendEvent.
    /// </summary>
    public string targetKey = "";

    public string eventID = "";

    /// <summary>
    /// Event sent when the FXController stops playing. isSend blocks repeats until
    /// setEfxActive(true) or a new async load clears it.
    /// </summary>
    public string finshEventID = "";

    /// <summary>
    /// When true, LoadAsynFinish sets the loaded effect's local scale to one after InitEfx,
    /// replacing any scale OnHandleChange applied.
    /// </summary>
    public bool IsUIEffect;

    public EVENT_VOID onLoadFinish;

    public EVENT_ELEMENT onLoadFinishThis;

    public bool IsSharedMat = true;

    [HideInInspector]
    public bool isLoading;

    /// <summary>
    /// When set, the render queue follows this widget's draw call instead of renderQueue.
    /// </summary>
    public UIWidget widget;

    /// <summary>
    /// When true, the queue is also re-read a few frames after every render of widget, not only
    /// once after a change.
    /// </summary>
    public bool isByWidgetRefresh;

    /// <summary>
    /// Last exfScale applied; it is reset to 1 for each new effect so the scale is applied afresh.
    /// </summary>
    private float preScaleValue = 1f;

    /// <summary>
    /// Last render queue applied. 0 means none yet, so any nonzero renderQueue is applied on the
    /// next OnHandleChange.
    /// </summary>
    private int preRenderQ;

    private float preScaleFactor = 1f;

    /// <summary>
    /// Set by InitEfx once an effect is in place; Update does nothing until then.
    /// </summary>
    private bool isOnLoadExf;

    private GameObject m_GO;

    private string m_assetName = "";

    private string m_layerName = "avatarUI";

    private RaycastHit hit;

    private Vector3 tmpPos;

    private FXController fXController;

    /// <summary>
    /// Latch that allows the finish event once per play.
    /// </summary>
    private bool isSend;

    private RenderTexture renderTex;

    private GameObject cameraShot;

    private void Update()
    {
        if (this.isOnLoadExf)
        {
            if (this.canClick && Input.GetMouseButtonDown(0))
            {
                this.ClickModel(Input.mousePosition);
            }
            // The finish event fires on the first frame the controller reports it is no longer
            // playing. isSend is set first so later frames don't send it again.
            if (!this.isSend && this.fXController != null && !this.fXController.IsPlay)
            {
                this.isSend = true;
                if (!string.IsNullOrEmpty(this.finshEventID))
                {
                    CMonUIManager.getInstance().sendEvent(this.finshEventID, base.gameObject, this.targetKey, base.gameObject.name);
                }
            }
        }
    }

    private void OnDestroy()
    {
        // Unsubscribe so the widget's render callback stops calling into this destroyed component.
        if (this.widget != null)
        {
            this.widget.onRender -= DalayWidgetSetRQ;
        }
    }

    private void ClickModel(Vector3 pPos)
    {
        // With no eventID clicks are ignored. A click counts only when a ray from the UI camera
        // through the screen point hits, within 5000 units on the Back2d layer, the collider of
        // this very GameObject.
        if (!string.IsNullOrEmpty(this.eventID))
        {
            Ray ray = CCamera.getInstance().uiCamera.ScreenPointToRay(pPos);
            LayerMask mask = 1 << LayerMask.NameToLayer("Back2d");
            if (Physics.Raycast(ray, out this.hit, 5000f, mask.value) && this.hit.collider.gameObject == base.gameObject)
            {
                CMonUIManager.getInstance().sendEvent(this.eventID, base.gameObject, this.targetKey, base.gameObject.name);
            }
        }
    }

    /// <summary>
    /// Sets the effect's scale directly to 360 times pValue on every axis (0.5 gives 180) and
    /// leaves preScaleValue alone. It then switches every particle system, inactive ones included,
    /// to hierarchy scaling so particles follow that transform scale.
    /// </summary>
    public void ForceScaleEfx(float pValue)
    {
        if (this.m_GO == null)
        {
            return;
        }
        float num = pValue;
        this.tmpPos.x = 360f * num;
        this.tmpPos.y = this.tmpPos.x;
        this.tmpPos.z = this.tmpPos.x;
        this.m_GO.transform.localScale = this.tmpPos;
        ParticleSystem[] componentsInChildren = this.m_GO.GetComponentsInChildren<ParticleSystem>(true);
        for (int i = 0; i < componentsInChildren.Length; i++)
        {
            ParticleSystem particleSystem = componentsInChildren[i];
            ParticleSystem.MainModule main = particleSystem.main;
            main.scalingMode = ParticleSystemScalingMode.Hierarchy;
        }
    }

    /// <summary>
    /// Rewrites the render queue of every renderer's materials under the effect. Each material
    /// keeps its offset from 3000, looked up in fXController.material2Renderqueue under its name
    /// without the " (Instance)" suffix. With queue 3500 and a recorded 3002, the material gets
    /// 3502; a missing or zero entry gives plain 3500. A particle renderer's trail material is set
    /// on each pass, so it ends with the value of the last material.
    /// </summary>
    public void SetRenderQueue(int queue)
    {
        if (m_GO == null || fXController == null)
        {
            return;
        }
        Renderer[] componentsInChildren = m_GO.GetComponentsInChildren<Renderer>(true);
        foreach (Renderer value in componentsInChildren)
        {
            int num = 0;
            if (value != null)
            {
                // With IsSharedMat the shared material assets are changed, which affects every
                // renderer using them. Otherwise Renderer.materials is used, which gives this
                // renderer its own instances.
                if (IsSharedMat)
                {
                    num = value.sharedMaterials.Length;
                    for (int i = 0; i < num; i++)
                    {
                        
                        int num3 = queue;
                        int num4 = 0;
                        int orgqueue = 0;
                        if (value.sharedMaterials[i] != null)
                        {
                            fXController.material2Renderqueue.TryGetValue(value.sharedMaterials[i].name.Replace(" (Instance)", ""), out orgqueue);
                        }
                        if (orgqueue > 0)
                        {
                            num4 = orgqueue - 3000;
                            num3 += num4;
                        }
                        if (value.sharedMaterials[i] != null)
                        {
                            value.sharedMaterials[i].renderQueue = num3;
                        }
                        ParticleSystemRenderer particleSystemRenderer = value as ParticleSystemRenderer;
                        if (particleSystemRenderer != null && particleSystemRenderer.trailMaterial != null)
                        {
                            particleSystemRenderer.trailMaterial.renderQueue = num3;
                        }
                    }
                }
                else
                {

                    num = value.materials.Length;
                    for (int j = 0; j < num; j++)
                    {
                        int num5 = queue;
                        int num6 = 0;
                        int orgqueue = 0;
                        if (value.sharedMaterials[j] != null)
                        {
                            fXController.material2Renderqueue.TryGetValue(value.sharedMaterials[j].name.Replace(" (Instance)", ""), out orgqueue);
                        }
                        if (orgqueue > 0)
                        {
                            num6 = orgqueue - 3000;
                            num5 += num6;
                        }
                        if (value.materials[j] != null)
                        {
                            value.materials[j].renderQueue = num5;
                        }
                        ParticleSystemRenderer particleSystemRenderer2 = value as ParticleSystemRenderer;
                        if (particleSystemRenderer2 != null && particleSystemRenderer2.trailMaterial != null)
                        {
                            particleSystemRenderer2.trailMaterial.renderQueue = num5;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shows or hides the effect. Activating clears isSend so the finish event can fire again, and
    /// restarts the FXController. isRefreshRenderQ forgets the applied scale and queue and runs
    /// OnHandleChange to apply them again.
    /// </summary>
    public void setEfxActive(bool pBool, bool isRefreshRenderQ=false)
    {
        if (pBool)
        {
            this.isSend = false;
        }
        if (this.m_GO != null)
        {
            this.m_GO.SetActive(pBool);
            if (pBool && this.fXController != null)
            {
                this.fXController.enabled = true;
                this.fXController.play();
            }
        }
        if (isRefreshRenderQ)
        {
            preScaleValue = 1f;
            preRenderQ = 0;
            OnHandleChange();
        }
    }

    public void RePlayEfx()
    {
        if (this.m_GO != null && this.fXController != null)
        {
            this.fXController.RePlayParticle();
        }
    }

    /// <summary>
    /// Loads the prefab synchronously from Resources, instantiates it and installs it with SetEfx,
    /// bypassing the async loader.
    /// </summary>
    public void LoadResourceAsset(string pName)
    {
        this.m_assetName = pName;
        GameObject pGo = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(pName));
        this.SetEfx(pGo);
    }

    public string assetName
    {
        get
        {
            return this.m_assetName;
        }
        set
        {
            // Clearing has to come first, because clearEfx empties m_assetName and would wipe a
            // name stored before it. A non-empty name starts an async load whose result
            // LoadAsynFinish accepts only if the name is still current. An empty or null name just
            // clears the effect.
            if (this.m_GO != null)
            {
                this.clearEfx();
            }
            this.m_assetName = value;
            if (this.m_assetName != null && this.m_assetName != "")
            {
                isLoading = true;
                CLoaderManager.GetInstance().LoadAsyn<GameObject>(this.m_assetName, new EVENT_ELEMENT_LOAD(LoadAsynFinish), true, false, null, true);
            }
            else
            {
                this.clearEfx();
            }
        }
    }

    private void LoadAsynFinish(string assetName, UnityEngine.Object obj, object pEventInfo)
    {
        // A result is accepted only while this component and its transform still exist and the
        // name matches the latest assetName. A result for an earlier name, or one arriving after
        // destruction, is destroyed instead of being left in the scene.
        if ((bool)this && ((bool)base.transform && assetName == this.m_assetName))
        {
            this.isSend = false;
            SetEfx((GameObject)obj);
            isLoading = false;
            
            if (IsUIEffect)
            {
                this.m_GO.transform.localScale = Vector3.one;
            }
            if (onLoadFinish != null)
            {
                onLoadFinish();
            }
            if (onLoadFinishThis != null)
            {
                onLoadFinishThis(this);
            }
        }
        else
        {
            UnityEngine.Object.Destroy(obj);
        }
    }

    /// <summary>
    /// Replaces the current effect with pGo and destroys the old one. It resets preScaleValue and
    /// preRenderQ so the OnHandleChange call in InitEfx reapplies scale and queue to the new
    /// object.
    /// </summary>
    public void SetEfx(GameObject pGo)
    {
        if (this.m_GO != null)
        {
            Component.Destroy(this.m_GO);
        }
        this.m_GO = pGo;
        this.preScaleValue = 1f;
        this.preRenderQ = 0;
        this.InitEfx();
    }

    private void InitEfx()
    {
        if (this.m_GO != null && base.transform != null)
        {
            // layerName reads the host's layer, so the effect moves onto the same layer as this
            // GameObject.
            Util.ChangeLayer(this.m_GO, this.layerName);
            RevertOrderInLayer();
            // The rest of the class works through FXController, so one is added when the prefab
            // lacks it.
            this.fXController = this.m_GO.GetComponent<FXController>();
            if (this.fXController == null)
            {
                this.fXController = this.m_GO.AddComponent<FXController>();
            }
            this.fXController.layer = this.layerName;
            this.fXController.dontRecycle = true;
            this.fXController.playByFn(null);
            this.m_GO.transform.SetParent(base.transform);
            this.m_GO.transform.localPosition = Vector3.zero;
            this.m_GO.transform.localEulerAngles = Vector3.zero;
            // A non-default exfScale starts from unit scale; OnHandleChange then sets the final
            // scale.
            if (this.exfScale != 1f)
            {
                this.m_GO.transform.localScale = Vector3.one;
            }
            // AlwaysAnimate keeps animations running even when their renderers are not visible to
            // any camera.
            Animation[] componentsInChildren = this.m_GO.GetComponentsInChildren<Animation>();
            for (int i = 0; i < componentsInChildren.Length; i++)
            {
                Animation animation = componentsInChildren[i];
                animation.cullingType = AnimationCullingType.AlwaysAnimate;
            }
            Animator[] componentsInChildren2 = this.m_GO.GetComponentsInChildren<Animator>();
            for (int j = 0; j < componentsInChildren2.Length; j++)
            {
                Animator animator = componentsInChildren2[j];
                animator.cullingMode = AnimatorCullingMode.AlwaysAnimate;
            }
            this.isOnLoadExf = true;
            this.OnHandleChange();
        }
    }

    private void RevertOrderInLayer()
    {
    }

    /// <summary>
    /// Applies exfScale and renderQueue when they differ from the last applied values. Scale uses
    /// the ratio to the previous value: right after a reset, exfScale 2 gives a ratio of 2 and a
    /// local scale of 720 on each axis. Without a widget the queue is applied at once. With one,
    /// WidgetSetRQ reads the draw call's queue two frames later, and only that method updates
    /// preRenderQ.
    /// </summary>
    private void OnHandleChange()
    {
        if (m_GO == null|| fXController == null)
        {
            return;
        }
        if (preScaleValue != exfScale && exfScale > 0)
        {
            float num = exfScale / preScaleValue;
            tmpPos.x = 360f * num;
            tmpPos.y = tmpPos.x;
            tmpPos.z = tmpPos.x;
            m_GO.transform.localScale = tmpPos;
            ScaleEfx(num);
            preScaleValue = exfScale;
        }

        if (renderQueue != preRenderQ)
        {
            if (widget != null)
            {
                if (isByWidgetRefresh)
                {
                    TimeManager.RunAfterFrame(2, WidgetSetRQ, null);
                    // Removing before adding leaves exactly one subscription, however often this
                    // runs.
                    widget.onRender -= DalayWidgetSetRQ;
                    widget.onRender += DalayWidgetSetRQ;
                }
                else
                {
                    TimeManager.RunAfterFrame(2, WidgetSetRQ, null);
                }
            }
            else
            {
                SetRenderQueue(renderQueue);
                preRenderQ = renderQueue;
            }
        }
    }

    void WidgetSetRQ(object param)
    {
        // The delayed call may arrive after this component was destroyed. Otherwise it copies the
        // draw call's queue into renderQueue and applies it only if it changed.
        if (!this || base.gameObject == null)
        {
            return;
        }
        if (widget != null&& widget.drawCall!=null){
                renderQueue = widget.drawCall.renderQueue;
                if (renderQueue != preRenderQ)
                {
                    SetRenderQueue(renderQueue);
                    preRenderQ = renderQueue;
                }
            }
    }

    /// <summary>
    /// Runs on each widget render and reads the queue three frames later.
    /// </summary>
    void DalayWidgetSetRQ(object param)
    {
        TimeManager.RunAfterFrame(3, (obj) => { WidgetSetRQ(null); }, null);
    }

    /// <summary>
    /// Hierarchy scaling on every particle system lets the transform scale set by OnHandleChange
    /// reach the particles.
    /// </summary>
    private void ScaleEfx(float pValue)
    {
        if (this.m_GO == null)
        {
            return;
        }
       
        ParticleSystem[] componentsInChildren = this.m_GO.GetComponentsInChildren<ParticleSystem>(true);
        ParticleSystem[] array = componentsInChildren;
        for (int i = 0; i < array.Length; i++)
        {
            ParticleSystem particleSystem = array[i];
            ParticleSystem.MainModule main = particleSystem.main;
            main.scalingMode = ParticleSystemScalingMode.Hierarchy;
        }
        this.preScaleFactor = pValue;
    }

    public void ShowToUITex(UITexture uiTex, int size, Vector3 camPos, bool is2DCam)
    {
        // Builds a camera once, under uiTex at camPos, that sees only the Effect layer. It renders
        // onto a transparent size-by-size ARGB32 texture with no depth buffer, which uiTex
        // displays. Later calls return at once while that camera exists, whatever their arguments.
        if (this.cameraShot == null)
        {
            this.cameraShot = new GameObject("cameraShot");
            this.cameraShot.transform.SetParent(uiTex.transform);
            this.cameraShot.transform.localPosition = camPos;
            Camera camera = this.cameraShot.AddComponent<Camera>();
            camera.orthographic = is2DCam;
            camera.cullingMask = LayerMask.GetMask(new[]
            {
                "Effect"
            });
            camera.clearFlags = CameraClearFlags.Color;
            camera.backgroundColor = new Color(0f, 0f, 0f, 0f);
            this.renderTex = new RenderTexture(size, size, 0, RenderTextureFormat.ARGB32)
            {
                filterMode = FilterMode.Bilinear
            };
            camera.targetTexture = this.renderTex;
            camera.allowHDR = false;
            camera.allowMSAA = false;
            uiTex.mainTexture = this.renderTex;
        }
    }

    /// <summary>
    /// Destroys the effect (Destroy takes effect at end of frame) and resets all per-effect state.
    /// Because the asset name is emptied, a pending async load no longer matches and its result is
    /// discarded.
    /// </summary>
    public void clearEfx()
    {
        if (this.m_GO != null)
        {
            Component.Destroy(this.m_GO);
        }
        this.fXController = null;
        this.isOnLoadExf = false;
        this.preScaleValue = 1f;
        this.preRenderQ = 0;
        this.preScaleFactor = 1f;
        this.m_assetName = "";
        if (this.widget != null)
        {
            this.widget.onRender -= DalayWidgetSetRQ;
        }
    }

    public void ClearParticles()
    {
        // No-op before an effect is loaded.
        if (this.m_GO == null)
        {
            return;
        }
        Util.ClearParticleAndTrail(this.m_GO);
    }

    /// <summary>
    /// The getter reports the layer of this host GameObject, which InitEfx passes to the effect and
    /// its FXController; the setter only stores m_layerName.
    /// </summary>
    public string layerName
    {
        get
        {
            return LayerMask.LayerToName(base.gameObject.layer);
        }
        set
        {
            this.m_layerName = value;
        }
    }

    public GameObject efxObj
    {
        get
        {
            return this.m_GO;
        }
    }

    public void TweenAlpha(float delay, float duration, float from, float to, Action callback)
    {
        // Replaces any CEffectAlpha on the effect with a new one configured from these arguments;
        // does nothing before an effect is loaded.
        if (this.efxObj != null)
        {
            CEffectAlpha cEffectAlpha = this.efxObj.GetComponent<CEffectAlpha>();
            if (cEffectAlpha != null)
            {
                UtilGameObject.DestroySelf(cEffectAlpha);
            }
            cEffectAlpha = this.efxObj.AddComponent<CEffectAlpha>();
            cEffectAlpha.delay = delay;
            cEffectAlpha.duration = duration;
            cEffectAlpha.from = from;
            cEffectAlpha.to = to;
            cEffectAlpha.callback = callback;
        }
    }
}
