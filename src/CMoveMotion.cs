/*
 * Drives one avatar's movement on each onUpdate call. It first rotates toward a desired yaw, then
 * runs one mode in priority order: charge, being pushed, jump or flight, and walking to a point or
 * along a path. A one-shot callback fires when a mode ends. setMotionRun, setMovePath, Charge,
 * BePushed, Jump and Flown load the state for a mode, and the matching per-frame methods use it
 * up. Movement goes through moveTransform, which switches to another avatar's transform after
 * upHorse or upHuanshen. For avatars other than the local player, animation changes are sent as
 * Lua function calls.
 */
using UnityEngine;
using System.Collections.Generic;
using SLua;

[CustomLuaClassAttribute]
[System.Serializable]
public class CMoveMotion : IBehaviour
{

	/// <summary>
	/// False while the transform still has to rotate toward m_fAngleDesireY; updateCharacterTurn
	/// sets it true again once the turn is done.
	/// </summary>
	public bool isTurnto = true;

	protected Vector3 m_vDirectionMove = Vector3.zero;
	/// <summary>
	/// Base run speed in units per second; moveSpeed halves it while isWalk is set.
	/// </summary>
	protected float m_FirstSpeed = 10f;
	protected float m_ChargeSpeed = 10f;
	protected float m_BePushedSpeed = 10f;

	protected float m_rotateSpeed = 10f;

	/// <summary>
	/// Lua function paths called for remote avatars to switch their idle, run or action animations.
	/// </summary>
	private string m_otherIdleStr = "ava_action.IdleWithOther";
	private string m_otherRideIdleStr = "ava_action.RideIdleWithOther";
	private string m_otherRunStr = "ava_action.RunWithOther";
	private string m_otherRideRunStr = "ava_action.RideRunWithOther";
	private string m_otherActionStr = "ava_action.ActionWithOther";

	/// <summary>
	/// Waypoints after the current target; the current target is held in m_vDirectionPos and
	/// removed from this list when it is taken.
	/// </summary>
	private List<Vector3> m_PathList = new List<Vector3>();

	/// <summary>
	/// onUpdate calls runToDirection only while this is false, and Charge, BePushed and Jump set it
	/// true to cancel any walk.
	/// </summary>
	[SerializeField]
	private bool m_isMoveStop = true;

	// 寻路停止事件回调
	public	EVENT_ELEMENT	m_callBack;

    /// <summary>
    /// Passed to m_callBack when a move ends; both are cleared before the call.
    /// </summary>
    public  object          callBackParam;

	// 擦身移动速度
	private float lerpPSpeed = 10;

	/// <summary>
	/// 得到Avatar对象
	/// </summary>
	public GameObject avatar{
        get { return m_transform.gameObject; }
        set
        {
            // Sets both m_transform and moveTransform, so this must be assigned before any
            // movement call.
            m_transform = value.transform;
            moveTransform = value.transform;
        }
	}

    /// <summary>
    /// uid identifies this avatar for IsMySelf and the Lua calls; hUid is a second avatar id, used
    /// only while isInHorse is set.
    /// </summary>
    public uint uid;
    public uint hUid;
    public string hEfxKey;
    public int   uType;
    public bool isIdle;
    public bool isWalk;
    public bool pause;
    public Vector3 pausePoint;

    /// <summary>
    /// m_characterController is the avatar's own controller, while m_moveController is the one used
    /// while moving, which becomes the carrier's controller after upHorse or upHuanshen.
    /// </summary>
    protected CharacterController   m_characterController;

    protected CharacterController m_moveController;
    protected Transform m_moveTransform;

    protected CAnimationMotion m_animationMotion;

	protected Transform m_transform;

	/// <summary>
	/// Current target: the current waypoint when walking, or the destination of a charge, push or
	/// jump.
	/// </summary>
	[SerializeField]
	protected Vector3 m_vDirectionPos;

	protected float m_fAngleDesireY;

    /// <summary>
    /// m_currentDistance is what is left of the current leg, and m_currentDistanceT is that leg's
    /// full length, which is used to size steps.
    /// </summary>
    private float m_currentDistance;
    private float m_currentDistanceT;
    private bool m_isCharge;
    private bool m_isBePushed;
    private bool m_isJump;

	/// <summary>
	/// Falls back to m_transform when no separate moving transform is set.
	/// </summary>
	public Transform moveTransform{
		get{
			if (m_moveTransform == null)
			{
				return m_transform;
			}
			return m_moveTransform;
		}
		set{
			m_moveTransform = value;

		}
	}

    [DoNotToLua]
	public CharacterController characterController{
		get{
			return m_characterController;
		}
		set{
			m_characterController = value;
            m_moveController = value;
		}
	}

	public CAnimationMotion animationMotion{
		get{
			return m_animationMotion;
		}
		set{
			m_animationMotion = value;
		}
	}

	public bool IsMoveStop{
		get{
			return this.m_isMoveStop;
		}
		set{
			this.m_isMoveStop = value;
		}
	}

	public bool isCharge{
		get{
			return m_isCharge;
		}
	}

	public float moveSpeed {
		get
        {
            return isWalk ? m_FirstSpeed / 2 : m_FirstSpeed;
		}
		set
        {
            m_FirstSpeed = value;
            // Uses only this frame's deltaTime; runToDirection recomputes m_step every frame
            // anyway.
            m_step = Time.deltaTime * m_FirstSpeed;
            if (isWalk)
            {
                m_step /= 2;
            }
		}
	}

	public float rotateSpeed {
		get{
			return m_rotateSpeed;
		}
		set{
			m_rotateSpeed = value;
		}
	}

	public Vector3 moveTarget{
		get{
			return m_vDirectionPos;
		}
	}

	/// <summary>
	/// Last waypoint of the path, or the current target when the path is empty.
	/// </summary>
	public Vector3 endPoint{
		get{
			if (!UtilArray.IsNullOrEmpty (m_PathList)) {
                return m_PathList [m_PathList.Count - 1];
			}
			return this.m_vDirectionPos;
		}
	}

	public List<Vector3> movePath{
		get{
            return m_PathList;
		}
	}

	/// <summary>
	/// Returns the travel budget m_moveDistance, not the geometric distance to the end.
	/// </summary>
	public float leftDistance{
		get{
			return this.m_moveDistance;
		}
	}

    /// <summary>
    /// Walking ends once the horizontal distance to endPoint is at or below this value.
    /// </summary>
    [SerializeField]
    private float m_stopDis;

    /// <summary>
    /// Travel budget; walking ends when it reaches zero or less, even if endPoint is still far
    /// away.
    /// </summary>
    [SerializeField]
    private float m_moveDistance;

    [SerializeField]
    private float m_step;

	/// 行走移动
	public	void	setMotionRun( Vector3 _directPos, float pDis, bool pIsWalk, string pActionName = null)
	{
		// Requests are ignored during a charge, push or jump, and when the avatar already stands
		// on the target.
		if(m_isCharge)
		{
			//按键冲锋时直接返回.
			return;
		}
		if(m_isBePushed)
		{
			return;
		}
        if (m_isJump)
        {
            return;
        }
		//如果是原地不动.
		if(this.moveTransform.position == _directPos)
		{
            return;
		}

		this.m_vDirectionPos			= _directPos;	
		this.m_vDirectionMove			= CMathX.Direction( this.moveTransform.position, m_vDirectionPos );
		m_PathList.Clear();
		this.m_currentDistance			= m_currentDistanceT = Vector3.Distance( this.moveTransform.position, m_vDirectionPos);
		this.m_fAngleDesireY			= CMathX.GetEualrAngleFormDirection( this.m_vDirectionMove ).y;		
		
		// Clearing isTurnto makes onUpdate turn the avatar toward the new heading.
		this.isTurnto                   = false;
		this.m_isMoveStop				= false;
        this.m_stopDis                  = pDis;
        this.isIdle                     = false;
        // For a single target the budget is the straight-line distance, e.g. from (0,0,0) to
        // (3,0,4) it is 5.
        m_moveDistance                  = Vector3.Distance(this.moveTransform.position, _directPos);
        isWalk                          = pIsWalk;

        // Remote avatars only: a mounted rider plays ride-run and the carrier plays run; a walk
        // plays pActionName or "walk" through the action function, and a run plays pActionName
        // through the action function or else the run function.
        if (!IsMySelf())
        {
            if(isInHorse)
            {
                CLuaManager.getInstance().callFunction(m_otherRideRunStr, new object[] { uid });
                if (CAvatarManager.getInstance().GetCAvatar(hUid) != null)
                {
                    CLuaManager.getInstance().callFunction(m_otherRunStr, new object[] { hUid });
                }
                return;
            }

            if(isWalk)
            {
                if(pActionName != null)
                {
                    CLuaManager.getInstance().callFunction(m_otherActionStr, new object[] { uid, pActionName });
                }
                else
                {
                    CLuaManager.getInstance().callFunction(m_otherActionStr, new object[] { uid, "walk" });
                }
            }
            else
            {
                if(pActionName != null)
                {
                    CLuaManager.getInstance().callFunction(m_otherActionStr, new object[] { uid, pActionName });
                }
                else
                {
                    CLuaManager.getInstance().callFunction(m_otherRunStr, new object[] { uid });
                }
            }
        }
	}

    AboutVFXGhostTrail trail;
    /// <summary>
    /// The trail component and its material are created once on the avatar; later calls only update
    /// the timing, the colour and the on state.
    /// </summary>
    public void setTrail(Color color, float intervalTime, float lifeTime, float fadeTime, float updateTime = 0.0f)
    {
        if (trail == null)
        {
            Material ghostMat = new Material(CLoaderManager.GetInstance().LoadShader("asset|AboutVFXGhostTrail"));
            trail = avatar.AddComponent<AboutVFXGhostTrail>();
            trail.ghostMaterial = ghostMat;
        }
        trail.intervalTime = intervalTime;
        trail.lifeTime = lifeTime;
        trail.fadeTime = fadeTime;
        trail.ghostMaterial.SetColor("_TintColor", color);

        trail.openGhostTrail = true;
    }

    public void stopTrail()
    {
        if(trail == null)
        {
            return;
        }
        trail.openGhostTrail = false;
    }
	/// 根据路径ID移动
	/// <param name="cachePathID">寻路路径ID.</param>
	public void setMovePath(int cachePathID, float pDis, float pMoveDis)
	{
		// When the cache has nothing for this id, it logs an error and keeps the current movement
		// state.
		List<Vector3> pathList = CAPathUtil.GetCachePath (cachePathID);
		if (UtilArray.IsNullOrEmpty (pathList)) {
			Debug.LogError ("CMoveMotion : can not find path from cache by id = " + cachePathID);
			return;
		}
		this.setMovePath (pathList, pDis,pMoveDis);
	}
	
	/// 根据路径移动
	public	void	setMovePath(List<Vector3> pPath, float pDis, float pMoveDis)
	{
            // Copies the points into a new list, so removing waypoints never changes the caller's
            // list; pPath must hold at least one point.
            m_PathList = new List<Vector3>();
            foreach (Vector3 p in pPath)
            {
                Vector3 ps = new Vector3(p.x, p.y, p.z);
                m_PathList.Add(ps);
            }

        // Unlike setMotionRun, this does not check for a charge, push or jump, and it takes the
        // travel budget from pMoveDis instead of computing it.
        this.m_vDirectionPos            = m_PathList[0];
        this.m_vDirectionMove           = CMathX.Direction(this.moveTransform.position, m_vDirectionPos);
        this.m_currentDistance          = m_currentDistanceT= Vector3.Distance(this.moveTransform.position, m_vDirectionPos);
        this.m_fAngleDesireY            = CMathX.GetEualrAngleFormDirection(this.m_vDirectionMove).y;

        // The first point is now the target, so the list keeps only the waypoints that follow it.
        m_PathList.RemoveAt(0);

            this.isTurnto = false;
            this.m_isMoveStop = false;
            this.isIdle = false;
            this.pause = false;
            this.m_stopDis = pDis;
            this.m_moveDistance = pMoveDis;
	}

    /// <summary>
    /// Snaps the target to floor height and cancels walking; charge has the highest priority in
    /// onUpdate.
    /// </summary>
    public void Charge(Vector3 pPos, float pSpeed, float pRushReadyTime)
    {
        pPos.y = CSceneManager.getFloorY(pPos.x, pPos.z);
        m_isMoveStop = true;
        rushReadyTime = pRushReadyTime;
        m_PathList.Clear();
        this.m_isCharge = true;
        this.m_ChargeSpeed = pSpeed;
        this.m_vDirectionPos = pPos;
        this.m_vDirectionMove = CMathX.Direction(moveTransform.position, m_vDirectionPos);
        // Positions are truncated to whole x and z cells; e.g. (2.9, 5.1) and (2.1, 5.8) both give
        // (2, 5), so the distance is set to 0 and the charge ends in place after the wind-up.
        if ((int)moveTransform.position.x == (int)pPos.x &&
            (int)moveTransform.position.z == (int)pPos.z)
        {
            this.m_vDirectionPos = moveTransform.position;
            this.m_currentDistance = 0;
        }
        else
        {
            this.m_currentDistance = Vector3.Distance(moveTransform.position, m_vDirectionPos);
        }
        this.isTurnto = true;
        // LookAt faces the target fully, including any vertical tilt.
        this.moveTransform.LookAt(this.m_vDirectionPos);
    }

    float rushReadyTime = 0;
    /// <summary>
    /// Waits rushReadyTime seconds, then moves speed × deltaTime per frame. It can overshoot by one
    /// step before snapping back, e.g. distance 5 at 2 units per frame goes 5, 3, 1, -1, and the
    /// next frame snaps to the target.
    /// </summary>
    protected void chargeRun()
    {
        if (rushReadyTime > 0)
        {
            rushReadyTime -= Time.deltaTime;
            return;
        }
        if (m_currentDistance <= 0)
        {
            this.m_isCharge = false;
            this.m_currentDistance = 0;
            m_vDirectionPos.y = CSceneManager.getFloorY(m_vDirectionPos.x, m_vDirectionPos.z);
            this.moveTransform.position = new Vector3(m_vDirectionPos.x, m_vDirectionPos.y, m_vDirectionPos.z);
            stopTrail();
            CallBack();
            return;
        }
        if (m_currentDistance > 0)
        {
            m_currentDistance -= Time.deltaTime * this.m_ChargeSpeed;
            Move(m_vDirectionMove * Time.deltaTime * this.m_ChargeSpeed);
            // On its first moving frame the charge creates a trail with a fixed red tint.
            if (trail == null)
            {
                setTrail(new Color(0.85f, 0.2f, 0.1f, 0.8f), 0.02f, 0.35f, 0.3f, 0f);
            }
            trail.openGhostTrail = true;
        }

    }

    /// <summary>
    /// Ends the charge at once by snapping to the charge target, not to the current position, and
    /// then fires the callback.
    /// </summary>
    public void StopCharge()
    {
        m_isCharge = false;
        m_currentDistance = 0;
        m_vDirectionPos.y = CSceneManager.getFloorY(m_vDirectionPos.x, m_vDirectionPos.z);
        this.moveTransform.position = new Vector3(m_vDirectionPos.x, m_vDirectionPos.y, m_vDirectionPos.z);
        stopTrail();
        CallBack();
    }

    float pushReadyTime = 0;

    /// <summary>
    /// Same set-up as Charge, but with no facing change, no trail and no whole-cell check.
    /// </summary>
    public void BePushed(Vector3 pPos, float pSpeed, float pPushReadyTime)
    {
        pPos.y = CSceneManager.getFloorY(pPos.x, pPos.z);
        m_isMoveStop = true;
        pushReadyTime = pPushReadyTime;
        m_PathList.Clear();
        this.m_isBePushed = true;
        this.m_BePushedSpeed = pSpeed;
        this.m_vDirectionPos = pPos;
        this.m_vDirectionMove = CMathX.Direction(moveTransform.position, m_vDirectionPos);
        this.m_currentDistance = Vector3.Distance(moveTransform.position, m_vDirectionPos);
    }

    /// <summary>
    /// Counts down the wind-up, then moves like chargeRun and snaps to the floor-height target when
    /// the distance runs out.
    /// </summary>
    protected void bePushedRun()
    {
        if (pushReadyTime > 0)
        {
            pushReadyTime -= Time.deltaTime;
            return;
        }
        if (m_currentDistance <= 0)
        {
            this.m_isBePushed = false;
            this.m_currentDistance = 0;
            m_vDirectionPos.y = CSceneManager.getFloorY(m_vDirectionPos.x, m_vDirectionPos.z);
            this.moveTransform.position = new Vector3(m_vDirectionPos.x, m_vDirectionPos.y, m_vDirectionPos.z);
            CallBack();
            return;
        }
        if (m_currentDistance > 0)
        {
            m_currentDistance -= Time.deltaTime * this.m_BePushedSpeed;
            Move(m_vDirectionMove * Time.deltaTime * this.m_BePushedSpeed);
        }
    }

    float jumpReadyTime = 0;
    float jumpStartTime = 0;
    float jumpDuraction;

    Vector3 m_startPos;
    Vector3 m_overPos;
    Vector3 m_middlePos;
    Vector3 m_currentPos;

    /// <summary>
    /// A target y of exactly 0 is read as "use the floor height"; the control point sits halfway
    /// between start and end, raised by pHight.
    /// </summary>
    public void Jump(Vector3 pPos, float pHight, float pJumpDuraction, float pJumpReadyTime)
    {
        pPos.y = pPos.y == 0 ? CSceneManager.getFloorY(pPos.x, pPos.z) : pPos.y;
        m_isMoveStop = true;
        jumpReadyTime = pJumpReadyTime;
        jumpStartTime = Time.realtimeSinceStartup;
        jumpDuraction = pJumpDuraction;
        m_PathList.Clear();
        this.m_isJump = true;
        this.m_vDirectionPos = pPos;
        this.m_vDirectionMove = CMathX.Direction(moveTransform.position, m_vDirectionPos);
        this.m_currentDistance = Vector3.Distance(moveTransform.position, m_vDirectionPos);
        this.isTurnto = true;
        // Looks at the target at its own height, so only the yaw changes.
        this.moveTransform.LookAt(new Vector3(m_vDirectionPos.x, moveTransform.position.y, m_vDirectionPos.z));
        m_startPos = moveTransform.position;
        m_overPos = pPos;
        m_middlePos = (m_startPos + m_overPos) / 2 + Vector3.up * pHight;
    }

    /// <summary>
    /// Identical to Jump except that the facing is left unchanged.
    /// </summary>
    public void Flown(Vector3 pPos, float pHight, float pJumpDuraction, float pJumpReadyTime)
    {
        pPos.y = pPos.y == 0 ? CSceneManager.getFloorY(pPos.x, pPos.z) : pPos.y;
        m_isMoveStop = true;
        jumpReadyTime = pJumpReadyTime;
        jumpStartTime = Time.realtimeSinceStartup;
        jumpDuraction = pJumpDuraction;
        m_PathList.Clear();
        this.m_isJump = true;
        this.m_vDirectionPos = pPos;
        this.m_vDirectionMove = CMathX.Direction(moveTransform.position, m_vDirectionPos);
        this.m_currentDistance = Vector3.Distance(moveTransform.position, m_vDirectionPos);
        this.isTurnto = true;

        m_startPos = moveTransform.position;
        m_overPos = pPos;
        m_middlePos = (m_startPos + m_overPos) / 2 + Vector3.up * pHight;
    }

    /// <summary>
    /// Moves along the curve by setting the position directly, so Move's ground snapping does not
    /// apply mid-air.
    /// </summary>
    protected void jumpRun()
    {
        if (jumpReadyTime > 0)
        {
            jumpReadyTime -= Time.deltaTime;
            return;
        }
        // The distance is recomputed from the real position below, so this branch runs only once
        // the curve has put the transform exactly on m_overPos.
        if (m_currentDistance <= 0)
        {
            this.m_isJump = false;
            this.m_currentDistance = 0;
            m_vDirectionPos.y = m_vDirectionPos.y == 0 ? CSceneManager.getFloorY(m_vDirectionPos.x, m_vDirectionPos.z) : m_vDirectionPos.y;
            this.moveTransform.position = new Vector3(m_vDirectionPos.x, m_vDirectionPos.y, m_vDirectionPos.z);
            CallBack();
            return;
        }
        if (m_currentDistance > 0)
        {
            m_currentDistance = Vector3.Distance(moveTransform.position, m_overPos);
            // Uses real time, so the arc ignores timeScale, and the jump wind-up delay is not
            // subtracted. GetBezierPoint clamps a ratio above 1, so the point stops at the end of
            // the curve.
            float ratio = (Time.realtimeSinceStartup - jumpStartTime) / jumpDuraction;
            Vector3 currentPoint = CMathX.GetBezierPoint(m_startPos, m_middlePos, m_overPos, ratio);
            moveTransform.position = currentPoint;
        }
    }
    //步行移动
    protected void runToDirection()
    {
        // While paused, it keeps stepping toward the current target until within 0.1 horizontally,
        // without advancing waypoints or completing.
        if (!pause)
        {
            // Horizontal distance to the final point, not to the current waypoint.
            float dis = GetDistanceToEnd(endPoint);
            if (dis <= m_stopDis || this.m_moveDistance <= 0)
            {
                // The local player or its huanshen waits while a click or the joystick still has a
                // next target; m_isMoveStop stays false, so this check repeats each frame.
                if (!m_isMoveStop)
                {
                    // 如果是Myself类型且是长按COnClick或者是摇杆CJoySystem
                    if ((IsMySelf() || IsMyHuanshen()) && !CheckComplete())
                    {
                        return;
                    }
                    MoveComplete();
                }
                return;
            }
            m_step = moveSpeed * Time.deltaTime;
            // The step is rounded so that the leg splits into a whole number of steps, e.g. leg 10
            // and step 0.096 give 104 steps of about 0.09615.
            if (m_currentDistanceT % m_step != 0)
            {
                m_step = m_currentDistanceT / Mathf.Max(Mathf.RoundToInt(m_currentDistanceT / m_step), 1);
            }
            // Never steps past the final point.
            m_step = Mathf.Min(m_step, dis);
            // Switches to the next waypoint when the current leg has no more than one step left;
            // the new direction is measured from the actual position.
            if (m_currentDistance <= m_step && m_PathList.Count > 0)
            {
                this.m_vDirectionPos = m_PathList[0];
                this.m_vDirectionMove = CMathX.Direction(moveTransform.position, m_vDirectionPos);
                this.m_currentDistance = m_currentDistanceT = Vector3.Distance(moveTransform.position, m_vDirectionPos);
                this.m_fAngleDesireY = CMathX.GetEualrAngleFormDirection(this.m_vDirectionMove).y;

                m_PathList.RemoveAt(0);

                isTurnto = false;
            }

            // Distances are reduced only when Move actually moved the transform.
            if (Move(m_vDirectionMove * m_step))
            {
                m_currentDistance -= m_step;
                m_moveDistance -= m_step;
            }
        }
        else
        {
            // Moves with the last m_step, so a pause during a walk lets the avatar finish its
            // current leg.
            if (GetDistanceToEnd(m_vDirectionPos) > 0)
            {
                if (Move(m_vDirectionMove * m_step))
                {
                    m_currentDistance -= m_step;
                    m_moveDistance -= m_step;
                }
            }
        }
    }

    /// <summary>
    /// Measures only x and z, and treats anything under 0.1 as arrived.
    /// </summary>
    protected float GetDistanceToEnd(Vector3 point)
    {
        m_TmpVec2A.Set(moveTransform.position.x, moveTransform.position.z);
        m_TmpVec2B.Set(point.x, point.z);
        float dis = Vector2.Distance(m_TmpVec2A, m_TmpVec2B);
        if (dis < 0.1f)
        {
            return 0f;
        }
        return dis;
    }

    Vector2 m_TmpVec2A = new Vector2();
    Vector2 m_TmpVec2B = new Vector2();

    protected bool IsMySelf()
    {
        return CAvatarManager.getInstance().GetMyself() != null && uid.Equals(CAvatarManager.getInstance().GetMyself().avatarUid);
    }

    protected bool IsMyHuanshen()
    {
        return CAvatarManager.getInstance().GetMyHuanshen() != null && uid.Equals(CAvatarManager.getInstance().GetMyHuanshen().avatarUid);
    }

    /// <summary>
    /// Returns false while either the click system or the joystick system has a next target.
    /// </summary>
    protected bool CheckComplete()
    {
        if (COnClick.getInstance() != null && COnClick.getInstance().HasNextTarget())
        {
            return false;
        }
        if (CJoySystem.getInstance() != null && CJoySystem.getInstance().HasNextTarget())
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Sets isIdle, so the next onUpdate calls Idle once, and then fires the callback.
    /// </summary>
    public void MoveComplete()
    {
        m_isMoveStop = true;
        m_currentDistance = 0;
        m_currentDistanceT = 0;
        isTurnto = true;
        isIdle = true;
        pausePoint = Vector3.zero;
        CallBack();
    }

	//运动回调,用于寻路移动结束时使用.
	protected	void	CallBack()
	{
		// Because the fields are cleared first, each assigned callback fires at most once.
		if(m_callBack != null)
		{
            var __callback = m_callBack;
            var __param = callBackParam;
            m_callBack = null; // 变量需先置空，不然上层可能还会进行重新赋值和调用
            callBackParam = null;

			__callback( __param ); //回调时不要清空所有参数
		}
	}


	//移动	//移动向量
	protected	bool	Move(Vector3 _vecto)
	{
		// The controller is only checked for presence; the position itself is set directly.
		if(this.moveTransform != null && this.m_moveController  != null )
		{
            this.moveTransform.position += _vecto;
            m_currentPos = this.moveTransform.position;
            // Snaps y to the ground only within 1 unit, e.g. y 5.0 over ground 4.4 snaps, but over
            // ground 3.5 it stays at 5.0.
            float groundY = CSceneManager.getFloorYMoveHeight(m_currentPos.x, m_currentPos.z, m_currentPos.y);
            if (Mathf.Abs(groundY - m_currentPos.y) <= 1f)
            {
                m_currentPos.y = groundY;
            }
            this.moveTransform.position = m_currentPos;
            
            return true;
        }
        return false;
		
	}

    public void setPause(bool isPause)
    {
        pause = isPause;
    }

	//停止
	public	void	setStay()
	{
		// Stops only walking; a charge, push or jump keeps running.
		this.m_isMoveStop = true;
	}

	//加入一个待机事件
	private void Idle()
	{
		// Cleared first so that Idle runs once per completion; the local player gets no Lua idle
		// call.
		isIdle = false;
        if (CAvatarManager.getInstance().GetMyself() != null && uid == CAvatarManager.getInstance().GetMyself().avatarUid)
        {
            return;
        }
		
        if (m_animationMotion.CurrentAnimation != null && isInHorse)
        {
            CLuaManager.getInstance().callFunction(m_otherRideIdleStr, new object[] {uid });

            if (CAvatarManager.getInstance().GetCAvatar(hUid) != null)
            {
                CLuaManager.getInstance().callFunction(m_otherIdleStr, new object[] { hUid });
            }
            return;
        }
		CLuaManager.getInstance ().callFunction (m_otherIdleStr, new object[] { uid});
	}

    /// <summary>
    /// A zero normal means no ground was found, and the rotation is left alone.
    /// </summary>
    private void ParallelGround()
    {
        Vector3 upNormal = CSceneManager.getNormalYByRay(moveTransform.position);
        if (upNormal != Vector3.zero)
        {
            // Cross(n, Cross(f, n)) projects the forward vector onto the ground plane, and the
            // rotation eases toward it at lerpPSpeed × deltaTime per frame.
            Quaternion tq = Quaternion.LookRotation(Vector3.Cross(upNormal, Vector3.Cross(moveTransform.forward, upNormal)), upNormal);
            moveTransform.rotation = Quaternion.Lerp(moveTransform.rotation, tq, lerpPSpeed * Time.deltaTime);
        }
    }


	/// <summary>
	/// 设置夹角.
	/// </summary>
	/// <param name="_angle">_angle 改变rotation中的y,最大值359.</param>
	public void setAngleDesireY(float _angle)
	{
		// Starts a turn, which updateCharacterTurn then carries out over the following frames.
		this.m_fAngleDesireY = _angle;
		isTurnto = false;
	}

	public void setAngleDesireY(Vector3 _angle)
	{
		setAngleDesireY(_angle.y);
	}

    public bool isParallelGround = false;

    bool isInHorse = false;

    /// <summary>
    /// The avatar is parented under the mount's "ride_position" child, and movement then drives the
    /// mount's transform and controller.
    /// </summary>
    public void upHorse(CAvatar pCavatar)
    {
        this.m_transform.parent = Util.GetTarnsformByName(pCavatar.m_transform, "ride_position");
        moveTransform = pCavatar.m_transform;
        m_moveController = pCavatar.moveMotion.characterController;
        isInHorse = true;
    }

    /// <summary>
    /// Reverses upHorse: unparents, and restores the avatar's own transform and controller.
    /// </summary>
    public void downHorse()
    {
        this.m_transform.parent = null;
        moveTransform = this.m_transform;
        m_moveController = m_characterController;
        isInHorse = false;
    }

    /// <summary>
    /// Like upHorse but parents directly, and leaves isInHorse false, so the Lua animation calls
    /// still treat the avatar as unmounted.
    /// </summary>
    public void upHuanshen(CAvatar pCavatar)
    {
        this.m_transform.parent = pCavatar.m_transform;
        moveTransform = pCavatar.m_transform;
        m_moveController = pCavatar.moveMotion.characterController;
    }

    public void downHuanshen()
    {
        this.m_transform.parent = null;
        moveTransform = this.m_transform;
        m_moveController = m_characterController;
    }


	//更新朝向.
	protected	void	updateCharacterTurn()
	{
		//判断是否有朝向.
		if(!isTurnto)
		{
			//是否朝向我需要的夹角.如果已经超过我朝向的最大值我认为我已经朝向了这个角度,否则继续朝向,如果角度相差太小,我也认为朝向了,否则.
			float angleDiff = Mathf.Abs (this.moveTransform.eulerAngles.y - this.m_fAngleDesireY);
            
			// Compares raw Euler values, e.g. current 350 and desired -10 give a difference of
			// 360, which counts as done; otherwise it eases in with Slerp at deltaTime ×
			// m_rotateSpeed.
			if (angleDiff > 0.2f && angleDiff % 360f != 0) {
				this.moveTransform.rotation = Quaternion.Slerp (this.moveTransform.rotation, Quaternion.Euler (0, this.m_fAngleDesireY, 0), Time.deltaTime * m_rotateSpeed); 
			}else{
				this.isTurnto = true;
			}
		
		}
	}

    /// <summary>
    /// Stops walking and jumping and drops the path and callback without calling it; the charge and
    /// push flags are left as they are.
    /// </summary>
    public void reset()
    {
        setStay();
        m_isJump = false;
        m_PathList.Clear();
        m_callBack = null;
    }

	public void dispose()
	{
		// Clearing moveTransform makes its getter fall back to m_transform, which is also null
		// now.
		this.m_transform = null;
        moveTransform = null;


	}

	public void onAwake()
	{
        m_vDirectionMove = Vector3.forward;
        m_vDirectionPos = Vector3.zero;
	}

    /// <summary>
    /// Turning runs before the movement modes, and at most one mode runs per frame; the idle and
    /// ground-alignment steps run after it.
    /// </summary>
    public void onUpdate()
    {
        if (this.moveTransform != null)
        {
            if (!isTurnto)
            {
                updateCharacterTurn();
            }
        }
        if(m_isCharge)
        {
            chargeRun();
        }
        else if(m_isBePushed)
        {
            bePushedRun();
        }
        else if(m_isJump)
        {
            jumpRun();
        }
        else if(m_isMoveStop==false)
        {
          runToDirection();
        }

        if (isIdle)
        {
			Idle ();
		}

        if(isParallelGround)
        {
            ParallelGround();
        }
    }

}
