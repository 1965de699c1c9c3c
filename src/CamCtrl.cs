/*
 * Drives the main camera in a player-following view. It owns a SimpleRpgCameraBase component and
 * blends it between a free-follow and a locked top-down parameter set. It also gates rotation and
 * zoom on joystick and UI input, applies queued screen shakes, and sets per-layer cull distances,
 * field of view and far clip. Setup runs in this order: getInstance adds the component,
 * SetTargetTransform creates the rpg camera, and then the parameter setters configure it. Each
 * frame LateUpdate runs UpdateCamera, the rpg camera's late step and Shake, unless an Animator
 * clip is playing, following is off or no target is set.
 */
using UnityEngine;
using System.Collections.Generic;
using SLua;
using MiniJSON;

/// <summary>
/// Marks the class for SLua's Lua binding.
/// </summary>
[CustomLuaClass]
public class CamCtrl : MonoBehaviour
{
    /// <summary>
    /// When false, LateUpdate returns before any camera update or shake. It is set through
    /// IsFollow, which also clears the cull distances when following is turned off.
    /// </summary>
    bool isFollow = true;//视角跟随

    #region 小地图相关
    /// <summary>
    /// 视野距离  x格,(x-1)/ 2 * (sencenOffset大小)
    /// </summary>
    public float m_activeDisOfAvatar = 8;
    /// <summary>
    /// Both values are set together by SetDistanceAvatar.
    /// </summary>
    public float m_activeDisOfStaticAvatar = 8;
    #endregion
    /// <summary>
    /// LateUpdate uses this only as an on/off guard; the rpg camera gets its own target in
    /// SetTargetTransform.
    /// </summary>
    Transform targetTransform;

    /// <summary>
    /// Active shakes. Shake cycles through the queue once per frame, re-enqueuing running orders
    /// and dropping finished or reset ones.
    /// </summary>
    Queue<ShakeOrder> shakeOrderQueue = new Queue<ShakeOrder>();
    Vector3 tmpPos = new Vector3(1, 0, 0);

    /// <summary>
    /// Offset the shakes added to the camera's local position on the previous frame. Shake
    /// subtracts it before applying a new one, so offsets don't pile up. It is shared by all
    /// orders, so with several shakes the last one to step an axis decides that axis.
    /// </summary>
    Vector3 deltaPos = Vector3.zero;

    /// <summary>
    /// Step table for each shake axis. Indexing with direction % 4 gives +1, 0, -1, 0, so an axis
    /// goes amplitude, rest, minus amplitude, rest, and then repeats.
    /// </summary>
    int[] offset = { 1, 0, -1, 0 };

    ////////////
    public static CamCtrl g_instance;

    public float m_visibleRange = 0.0f;

    private Transform m_transform;
    /// <summary>
    /// Per-layer cull distances, with 32 entries for Unity's 32 layers. It is null until
    /// SetVisibleRange runs, and null again after IsFollow is turned off.
    /// </summary>
    private float[] m_viewRange;
    private const float TopRange = 25f;
    private const float TopH = 15f;

    /// <summary>
    /// Created by SetTargetTransform. Most methods below dereference it, so SetTargetTransform must
    /// run before the parameter setters and before any follow-type change.
    /// </summary>
    SimpleRpgCameraBase rpgCamera;

    /// <summary>
    /// Free-follow settings, used for RpgFollow and for the return-smoothing ramp; paramLock holds
    /// the TopDown set.
    /// </summary>
    SimpleRpgCameraParam paramFree = null;
    SimpleRpgCameraParam paramLock = null;
    /// <summary>
    /// Blend rate for follow-type changes; LerpRpgCameraParam multiplies it by Time.deltaTime to
    /// get the lerp fraction.
    /// </summary>
    public float follwTypeChangeSpeed = 20;

    public CameraFollwType followType;
    /// <summary>
    /// True from ChangeFollowType until LerpRpgCameraParam finds every value within factor of its
    /// target. While it is true, UpdateCamera keeps blending and user rotation stays off.
    /// </summary>
    public bool isFollwTypeChanging = false;

    /// <summary>
    /// Time the current movement or drag began, or 0 while idle; UpdateCamera uses its age to ramp
    /// the return smoothing.
    /// </summary>
    public float lastStartMoveTime = 0f;

    /// <summary>
    /// Control state handed back to the rpg camera whenever input gating or a finished blend allows
    /// it.
    /// </summary>
    public bool controllable = true;
    /// <summary>
    /// Animator state that counts as idle. Reaching it switches the Animator off, and PlayAnimation
    /// ignores it.
    /// </summary>
    public string animDefault = "empty";

    public Animator animComp;

    /// <summary>
    /// When false, mouse and touch drags don't count as rotation, so only the avatar's own movement
    /// starts the smoothing ramp.
    /// </summary>
    public bool chenkIsDraging = false;

    /// <summary>
    /// Tolerance for ending a follow-type blend: the offset, rotation and three distances must each
    /// be closer than this to the target set.
    /// </summary>
    public float factor = 0.5f;

    /// <summary>
    /// Lazily adds the component to the main camera's GameObject and disables it. Its Update and
    /// LateUpdate then do nothing until some caller enables it.
    /// </summary>
    public static CamCtrl getInstance()
    {
        if (g_instance == null)
        {
            g_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CamCtrl>();
            g_instance.enabled = false;
        }
        return g_instance;
    }
    void Awake()
    {
        m_transform = this.transform;
        followType = CameraFollwType.None;
        // LateUpdate reads this without a null check, so the camera GameObject needs an Animator.
        animComp = GetComponent<Animator>();
    }
    void Update()
    {
        if (rpgCamera != null)
        {
            rpgCamera.UpdateR();
        }
    }
    void LateUpdate()
    {
        // While an Animator clip plays it owns the transform, so following and shaking wait. The
        // Animator is switched off once it reaches the default state, or once a non-looping clip
        // is at 99% or more; the rest of LateUpdate then runs in the same frame. Looping clips
        // other than the default never end this way.
        if (animComp.enabled)
        {
            AnimatorStateInfo animatorInfo = animComp.GetCurrentAnimatorStateInfo(0);
            if (animatorInfo.IsName(animDefault))
            {
                StopAnimation();
            }
            else if (!animatorInfo.loop && animatorInfo.normalizedTime >= 0.99f)
            {
                StopAnimation();
            }
            else
            {
                return;
            }
        }
        if (!targetTransform || !isFollow)
            return;

        // The order matters: UpdateCamera sets smoothing and control flags first, the rpg camera's
        // late step then runs with them, and Shake moves the transform last.
        UpdateCamera();

        if (rpgCamera != null)
        {
            rpgCamera.LateUpdateR();
        }

        Shake();
    }

    void UpdateCamera()
    {
        #region 镜头操纵
        bool mine_moving = false;
        // 角色移动
        float leftDis = 0f;
        // The local avatar's move state gives both the moving flag and leftDis, the remaining path
        // used to decide whether to swing behind it.
        CAvatar myself = CAvatarManager.getInstance().GetMyself();
        if (myself != null)
        {
            mine_moving = !myself.moveMotion.IsMoveStop;
            leftDis = myself.moveMotion.leftDistance;
        }
        // 是否控制旋转
        bool user_input_rotation = false;
        // On mobile, one moving touch or a moving second touch counts as rotating; on desktop,
        // holding the right mouse button does.
        if (chenkIsDraging)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                user_input_rotation = (Input.touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Moved) || (Input.touchCount == 2 && Input.GetTouch(1).phase == TouchPhase.Moved);
            }
            else
            {
                user_input_rotation = Input.GetMouseButton(1);
            }
        }

        if (mine_moving || user_input_rotation)
        {
            // The timer starts on the first active frame and is refreshed while the rpg camera
            // reports user input, so dragging restarts the smoothing ramp from its base value.
            if (lastStartMoveTime == 0f || rpgCamera.isUserInput)
                lastStartMoveTime = Time.time;
        }
        else
        {
            lastStartMoveTime = 0f;
        }

        // During a follow-type change, movement or dragging snaps to the new settings at once.
        // Otherwise one blend step runs, and the rest of this method waits until the blend reports
        // completion.
        if (isFollwTypeChanging)
        {
            if (mine_moving || user_input_rotation)
            {
                LerpRpgCameraParam(true);
            }
            else
            {
                LerpRpgCameraParam(false);
                if (isFollwTypeChanging) return;
            }
        }

        if (followType == CameraFollwType.RpgFollow)
        {
            if (rpgCamera != null)
            {
                if (CJoySystem.getInstance() != null)
                {
                    JoyDirection direction = CJoySystem.getInstance().direction;
                    // With the stick released, the camera swings behind only while moving or
                    // dragging with a leftDistance of at least 1. Holding the stick back leaves
                    // the camera free. Any other direction keeps it behind at the base return
                    // smoothing.
                    if (direction == JoyDirection.None || direction == JoyDirection.back)
                    {
                        if (direction == JoyDirection.None)
                        {
                            if (mine_moving || user_input_rotation)
                            {
                                if (leftDis >= 1.0f)
                                {
                                    rpgCamera.stayBehindTarget = true;
                                    // Return smoothing ramps with time since movement began and is
                                    // capped at returnSmoothingMax. With base 2, increment 0.5 and
                                    // max 5, it is 4 after 4 seconds and 5 from 6 seconds on.
                                    rpgCamera.returnSmoothing = Mathf.Min(paramFree.returnSmoothingMax, paramFree.returnSmoothing + (Time.time - lastStartMoveTime) * paramFree.returnSmoothingIncrement);
                                }
                                else
                                {
                                    rpgCamera.stayBehindTarget = false;
                                    rpgCamera.returnSmoothing = 0;
                                }
                            }
                            else
                            {
                                rpgCamera.stayBehindTarget = false;
                                rpgCamera.returnSmoothing = 0;
                            }
                        }
                        else
                        {
                            rpgCamera.stayBehindTarget = false;
                            rpgCamera.returnSmoothing = 0;
                        }
                    }
                    else
                    {
                        rpgCamera.stayBehindTarget = true;
                        rpgCamera.returnSmoothing = paramFree.returnSmoothing;
                    }

                    if (COnClick.getInstance() && CJoySystem.getInstance())
                    {//ios 摇杆遥控时候无法按住屏幕旋转
                        // A UI click without the stick pressed blocks rotation. While the stick is
                        // held, scroll zoom is off; on mobile, rotation is allowed only when a
                        // second finger is down, since the single touch is taken as the stick, and
                        // on desktop it stays off. With the stick free, zoom is on and rotation
                        // follows controllable.
                        if (COnClick.getInstance().IsClickUI && !CJoySystem.getInstance().IsPress)
                        {
                            rpgCamera.Controllable = false;
                        }
                        else
                        {
                            if (CJoySystem.getInstance().IsPress)
                            {
                                rpgCamera.AllowScrollWheel = false;
                                if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                                {
                                    if (Input.touchCount == 1)
                                    {
                                        rpgCamera.Controllable = false;
                                    }
                                    else
                                    {
                                        rpgCamera.Controllable = controllable;
                                    }
                                }
                                else
                                {
                                    rpgCamera.Controllable = false;
                                }
                            }
                            else
                            {
                                rpgCamera.AllowScrollWheel = true;
                                rpgCamera.Controllable = controllable;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Advances each queued order by one frame. Orders still in their delay only count it down;
    /// active ones replace the previous offset and are reset once shakeTimes runs out. With
    /// shakeXTimes 2 and shakeX 0.1, x is first set to 0.1 on the third active frame, then to 0,
    /// -0.1 and 0 every two frames after that.
    /// </summary>
    void Shake()
    {
        if (shakeOrderQueue == null || shakeOrderQueue.Count == 0)
            return;
        // The count is taken first because running orders are enqueued again, so each order is
        // handled once per frame.
        int count = shakeOrderQueue.Count;
        // 包含可能会有人行走过程中 震屏 所以必须另设定一个变量来缓存瞬时移动
        for (int i = 0; i < count; i++)
        {
            ShakeOrder order = shakeOrderQueue.Dequeue();

            // Orders cleared by reset, including those reset through RemoveShake, leave the queue
            // here.
            if (!order.isShake)
                continue;

            if (order.delay <= 0)
            {
                order.shakeTimes -= Time.deltaTime;

                m_transform.localPosition -= deltaPos;

                if (order.shakeXLife == order.shakeXTimes)
                {
                    deltaPos.x = order.shakeX * offset[order.directionX % 4];
                    order.directionX++;
                    order.shakeXLife = 0;
                }

                if (order.shakeYLife == order.shakeYTimes)
                {
                    deltaPos.y = order.shakeY * offset[order.directionY % 4];
                    order.directionY++;
                    order.shakeYLife = 0;
                }


                if (order.shakeZLife == order.shakeZTimes)
                {
                    deltaPos.z = order.shakeZ * offset[order.directionZ % 4];
                    order.directionZ++;
                    order.shakeZLife = 0;
                }

                order.shakeXLife++;
                order.shakeYLife++;
                order.shakeZLife++;

                m_transform.localPosition += deltaPos;

                // Finished orders are reset and not enqueued again.
                if (order.shakeTimes <= 0)
                {
                    order.reset();
                    continue;
                }
            }
            else
            {
                order.delay -= Time.deltaTime;
            }

            shakeOrderQueue.Enqueue(order);
        }
    }


    /// <summary>
    /// Appends the order as given; it starts counting down its delay on the next Shake.
    /// </summary>
    public void AddShake(ShakeOrder order)
    {
        if (order == null)
            return;

        if (shakeOrderQueue == null)
            shakeOrderQueue = new Queue<ShakeOrder>();

        shakeOrderQueue.Enqueue(order);
    }

    /// <summary>
    /// Does not dequeue. Resetting clears isShake, so Shake discards the order on its next pass.
    /// Orders not in the queue are left untouched.
    /// </summary>
    public void RemoveShake(ShakeOrder order)
    {
        if (order == null)
            return;

        if (shakeOrderQueue == null)
            shakeOrderQueue = new Queue<ShakeOrder>();

        if (shakeOrderQueue.Contains(order))
        {
            order.reset();
        }
    }

    public void ClearShake()
    {
        if (shakeOrderQueue != null)
        {
            shakeOrderQueue.Clear();
        }
    }

    public void ChangeFollowType(int type)
    {
        // Only records the new type and raises the changing flag; the blend itself happens in
        // later UpdateCamera calls.
        var followType = (CameraFollwType)type;
        this.followType = followType;
        isFollwTypeChanging = true;
    }

    /// <summary>
    /// Moves the rpg camera toward paramLock for TopDown or paramFree for RpgFollow: one step, or
    /// all the way when finishNow is true. Each lerp fraction is follwTypeChangeSpeed times
    /// Time.deltaTime, clamped at 1. At speed 20 and 0.016 s frames a step covers 32% of the
    /// remaining gap, and frames of 0.05 s or longer snap. TopDown rotation and the angle limits
    /// always snap. While blending, rotation, staying behind and control are off; once all five
    /// values are within factor, the param's own settings and controllable are restored and the
    /// change ends.
    /// </summary>
    private void LerpRpgCameraParam(bool finishNow)
    {
        SimpleRpgCameraParam param = null;
        switch (followType)
        {
            case CameraFollwType.TopDown:
                param = paramLock;
                break;
            case CameraFollwType.RpgFollow:
                param = paramFree;
                break;
        }

        this.follwTypeChangeSpeed = param.follwTypeChangeSpeed;

        rpgCamera.lerpSpeed = param.lerpSpeed;
        rpgCamera.returnSmoothing = param.returnSmoothingChanging;
        if (finishNow)
        {
            rpgCamera.targetOffset = param.targetOffset;
            rpgCamera.originRotation = param.originRotation;
            rpgCamera.minDistance = param.minDistance;
            rpgCamera.maxDistance = param.maxDistance;
            rpgCamera.minAngle = param.minAngle;
            rpgCamera.maxAngle = param.maxAngle;
            rpgCamera.SetWantedDistance(param.bestDistance);
        }
        else
        {
            rpgCamera.targetOffset = Vector3.Lerp(rpgCamera.targetOffset, param.targetOffset, follwTypeChangeSpeed * Time.deltaTime);
            switch (followType)
            {
                case CameraFollwType.TopDown:
                    rpgCamera.originRotation = param.originRotation;
                    break;
                case CameraFollwType.RpgFollow:
                    rpgCamera.originRotation = Vector3.Lerp(rpgCamera.originRotation, param.originRotation, follwTypeChangeSpeed * Time.deltaTime);
                    break;
            }
            rpgCamera.minDistance = Mathf.Lerp(rpgCamera.minDistance, param.minDistance, follwTypeChangeSpeed * Time.deltaTime);
            rpgCamera.maxDistance = Mathf.Lerp(rpgCamera.maxDistance, param.maxDistance, follwTypeChangeSpeed * Time.deltaTime);
            rpgCamera.minAngle = param.minAngle;
            rpgCamera.maxAngle = param.maxAngle;
            rpgCamera.SetWantedDistance(Mathf.Lerp(rpgCamera.GetWantedDistance(), param.bestDistance, follwTypeChangeSpeed * Time.deltaTime));
        }

        rpgCamera.allowRotation = false;
        rpgCamera.stayBehindTarget = false;
        rpgCamera.Controllable = false;

        rpgCamera.collisionDistanceMin = param.collisionDistanceMin;

        bool finishOffset = Vector3.Distance(rpgCamera.targetOffset, param.targetOffset) < factor;
        bool finishRotation = Vector3.Distance(rpgCamera.originRotation, param.originRotation) < factor;
        bool finishMin = (Mathf.Abs(rpgCamera.minDistance - param.minDistance) < factor);
        bool finishMax = (Mathf.Abs(rpgCamera.maxDistance - param.maxDistance) < factor);
        bool finishDistance = (Mathf.Abs(rpgCamera.GetWantedDistance() - param.bestDistance) < factor);
        if (finishOffset && finishRotation && finishMin && finishMax && finishDistance)
        {
            rpgCamera.returnSmoothing = param.returnSmoothing;
            rpgCamera.allowRotation = param.allowRotation;
            rpgCamera.stayBehindTarget = param.stayBehindTarget;
            rpgCamera.Controllable = controllable;
            isFollwTypeChanging = false;
        }
    }

    public int GetFollowType()
    {
        return (int)followType;
    }

    #region RpgCamera
    // 设置相机的目标
    public void SetTargetTransform(Transform target)
    {
        // Adds the platform's rpg camera component on the first call only; later calls just
        // retarget it. The rotate and fade lists are replaced with empty ones on every call.
        targetTransform = target;

        if (rpgCamera == null)
        {
            #region 平台相关调整
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                rpgCamera = gameObject.AddComponent<SimpleRpgCameraMobile>();
            }
            else
            {
                rpgCamera = gameObject.AddComponent<SimpleRpgCamera>();
            }
            #endregion
        }

        rpgCamera.target = target;
        // 初始化为空
        rpgCamera.objectsToRotate = new List<Transform>();
        rpgCamera.objectsToFade = new List<Renderer>();
    }

    // 设置相机方位参数
    public void SetRpgCameraParam(SimpleRpgCameraParam param)
    {
        // Copies a param set straight onto the rpg camera with no blending. Sensitivity and zoom
        // speed depend on the platform: zoom speed is 0.02 on mobile and 1 elsewhere.
        rpgCamera.targetOffset = param.targetOffset;
        rpgCamera.originRotation = param.originRotation;
        rpgCamera.returnSmoothing = param.returnSmoothing;

        rpgCamera.minDistance = param.minDistance;
        rpgCamera.maxDistance = param.maxDistance;
        rpgCamera.distance = param.bestDistance;
        rpgCamera.minAngle = param.minAngle;
        rpgCamera.maxAngle = param.maxAngle;

        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            rpgCamera.sensitivity = param.sensitivityMobile;
            rpgCamera.zoomSpeed = 0.02f;
        }
        else
        {
            rpgCamera.sensitivity = param.sensitivityPC;
            rpgCamera.zoomSpeed = 1f;
        }

        rpgCamera.allowRotation = param.allowRotation;
        rpgCamera.stayBehindTarget = param.stayBehindTarget;
        rpgCamera.lerpSpeed = param.lerpSpeed;

        follwTypeChangeSpeed = param.follwTypeChangeSpeed;
    }

    public void SetRpgCameraParamFree(SimpleRpgCameraParam param)
    {
        // The first free set is applied at once; later ones are only stored and take effect
        // through the next blend or ramp. SetRpgCameraParamLock works the same way, so whichever
        // of the two receives its first set later decides the starting camera.
        if (paramFree == null)
        {
            paramFree = param;
            SetRpgCameraParam(paramFree);
        }
        else
        {
            paramFree = param;
        }
    }

    public void SetRpgCameraParamLock(SimpleRpgCameraParam param)
    {
        if (paramLock == null)
        {
            paramLock = param;
            SetRpgCameraParam(paramLock);
        }
        else
        {
            paramLock = param;
        }
    }

    // 设置相机的碰撞
    public void SetRpgCameraCollision(int layerMask, CameraCollisionStyle style)
    {
        if (rpgCamera != null)
        {
            // Without an rpg camera the call is ignored, so collision settings must come after
            // SetTargetTransform.
            rpgCamera.collisionLayers = layerMask;
            rpgCamera.collisionStyle = style;
        }
    }

    public void FollowFinishNow()
    {
        if (rpgCamera != null)
        {
            // Snaps to the current follow type's settings, then lets the rpg camera finish its own
            // smoothing.
            LerpRpgCameraParam(true);
            rpgCamera.FinishNow();
        }
    }

    public void ResetShowTarget()
    {
        if (rpgCamera != null)
        {
            rpgCamera.isShowTargeting = false;
        }
    }

    public void ResetCanShowTarget(bool pVal)
    {
        if (rpgCamera != null)
        {
            rpgCamera.canShowTargeting = pVal;
        }
    }
    #endregion

    public void SetDistanceAvatar(float pVal)
    {
        // Converts a visible count of cells into a distance from the centre cell: 9 gives 4.
        m_activeDisOfAvatar = (pVal - 1) / 2;
        m_activeDisOfStaticAvatar = (pVal - 1) / 2;
    }

    public void SetVisibleRange(int avaDis, LuaTable tbl)
    {
        m_visibleRange = avaDis;
        if (m_viewRange == null)
        {
            // Allocated once with 32 entries. Values from earlier calls remain for layers the
            // table doesn't mention.
            m_viewRange = new float[32];
        }

        foreach (LuaTable.TablePair kv in tbl)
        {
            // Keys and values are parsed from their string form, so both must be integers and keys
            // must be 0 to 31. A value of 0 makes Unity cull that layer at the far clip plane.
            int layerKey = int.Parse(kv.key.ToString());
            int layerCulling = int.Parse(kv.value.ToString());

            m_viewRange[layerKey] = layerCulling;
        }

        Dictionary<int, float> json = new Dictionary<int, float>();
        for (int i = 0; i < m_viewRange.Length; i++)
        {
            json.Add(i, m_viewRange[i]);
        }

        Debug.Log("layerCullDistances :" + MiniJSON.Json.Serialize(json));

        // The distances take effect only through this assignment, so each change assigns the whole
        // array again.
        this.GetComponent<Camera>().layerCullDistances = m_viewRange;
    }

    public void SetFieldOfView(float pVal)
    {
        this.GetComponent<Camera>().fieldOfView = pVal;
    }

    public void SetClppingFar(float pVal)
    {
        this.GetComponent<Camera>().farClipPlane = pVal;
    }

    public bool IsFollow //视角跟随
    {
        set
        {
            isFollow = value;

            // Turning following off drops the custom ranges and assigns all zeros, so every layer
            // is culled at the far clip plane. Turning it back on doesn't restore them.
            if (!value)
            {
                //视角复位
                if(m_viewRange != null)
                {
                    m_viewRange = null;
                    this.GetComponent<Camera>().layerCullDistances = new float[32];
                }
            }
        }
        get
        {
            return isFollow;
        }
    }

    public void PlayAnimation(string animName)
    {
        // The default state isn't played, because LateUpdate would switch the Animator straight
        // off. Enabling the Animator pauses following and shaking until the clip ends; the
        // cross-fade takes 0.1 of the state's length.
        if (animName == animDefault)
        {
            return;
        }
        animComp.enabled = true;
        animComp.CrossFade(animName, 0.1f);
    }

    public void StopAnimation()
    {
        // The camera resumes following on the next LateUpdate.
        animComp.enabled = false;
    }
}
