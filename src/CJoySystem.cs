/*
 * Turns touch, mouse or WASD input on the left part of the screen into one-grid-step movement
 * orders for the player's avatar. Update finds a touch point. updateInput starts a press only near
 * the stick centre and moves the knob. When the avatar needs a new step, it converts the stick
 * direction through the camera into a grid target, checks slope, ray and walkability, then calls a
 * Lua move or move-fail function. On release, invalidInput tweens the knob home and, once the
 * avatar stops, stopInput notifies Lua and fires the one-shot onInputComplete. Other scripts reach
 * the component through the static g_instance set in Awake.
 */
using UnityEngine;
using SLua;

[System.Serializable]
public enum JoyDirection
{
    /// <summary>
    /// None is an alias of zero, the value Reset writes when the stick is released.
    /// </summary>
    zero = -1,
    upForward = 0,
    upRight,
    downRight,
    downForward,
    downLeft,
    upLeft,
    forward, forwardright, right, backright, back, backleft, left, forwardleft, None = zero,
}

[CustomLuaClass]
public class CJoySystem : MonoBehaviour
{

    /// <summary>
    /// Set by the most recent Awake; until any Awake runs, getInstance returns null.
    /// </summary>
    public static CJoySystem g_instance;

    //摇杆参数
    public float deadZoom;
    /// <summary>
    /// Minimum knob offset that counts as a direction, and also the minimum screen-space pull that
    /// updateInput reacts to.
    /// </summary>
    public float liveZoom = 0.005f;
    public float feignZoom;
    //移动限制距离
    public float maxZoom;

	public GameObject m_gJoy;
	public GameObject m_gJoyPoint;
	public TweenPosition m_gJoyTween;

    /// <summary>
    /// Filled by CMathX.DirectionCamera as an out value in updateInput and HasNextTarget.
    /// </summary>
    public JoyDirection direction = JoyDirection.zero;

    
    public bool IsPress
    {
        get
        {
            return m_isPress;
        }
	}
	/// <summary>
	/// True while a grid-step target is pending, that is, while m_vecMove is non-zero.
	/// </summary>
	public bool HasTarget
    {
        get
        {
            return m_vecMove != Vector3.zero;
        }
    }
    #region 主界面功能
    /// <summary>
    /// 摇杆朝向
    /// </summary>
    /// <returns></returns>
    [DoNotToLua]
	public Vector3 Direction
    {
        get
        {
            // Measured in world space between the knob and the stick base, unlike the screen-pixel
            // distances used in updateInput.
            Vector3 v = m_gJoyPoint.transform.position - m_gJoy.transform.position;
            return v.magnitude > liveZoom ? v.normalized : Vector3.zero;
        }
	}
    #endregion

    /// <summary>
    /// 据此打开移动开关
    /// </summary>
    public bool IsCanMove
    {
        // Keeps its last value after release, and invalidInput reads it to tell a tap from a drag.
        get;
        private set;
    }

    public Vector3 VectorMove
    {
        get
        {
            return m_vecMove;
        }
    }

    private bool m_isActive = true;
    /// <summary>
    /// Current step target; zero means updateInput will choose a new one on its next pass.
    /// </summary>
    private Vector3 m_vecMove = Vector3.zero;
    private Vector3 m_preVecMove = Vector3.zero;
    /// <summary>
    /// Stick centre in screen pixels, refreshed by updateInput and reused by keyboard input and by
    /// HasNextTarget.
    /// </summary>
    private Vector3 m_sourcePos = Vector3.zero;
    /// <summary>
    /// Knob rest position, restored by OnEnable and used as the end point of the Reset tween.
    /// </summary>
    private Vector3 m_localPos = Vector3.zero;
    private Vector3 m_tempVecMove = Vector3.zero;
    private Vector3 m_gridDirection = Vector3.zero;
    private Vector3 m_preDirection = Vector3.zero;
    private Vector3 m_touchPos = Vector3.zero;
    private float m_tempDist = 0f;
    private bool m_isPress = false;

    private string m_luaFMoveStr = "lgc_joy_input.UpdateJoyMove";
    private string m_luaFMoveFailStr = "lgc_joy_input.UpdateJoyMoveFail";
    private string m_luaFUPressStr = "lgc_joy_input.UnPress";
    private string m_luaFClickStr = "lgc_joy_input.OnClick";

    private CLuaManager m_cLuaMgr = null;

    private CAvatarManager m_avatarMgr = null;

    public static CJoySystem getInstance()
    {
        if (g_instance == null)
            return null;
        return g_instance;
    }

    public bool IsActive
    {
        get
        {
            return m_isActive;
        }
        set
        {
            m_isActive = value;
            // Disabling also releases the press and tweens the knob home.
            if (!m_isActive)
            {
                Reset();
            }
        }
    }

    void Awake()
    {
        // Zones scale with screen width; on a 1200-pixel screen, deadZoom is 100, feignZoom 24 and
        // maxZoom 480.
        deadZoom = Screen.width / 12f;
        feignZoom = (Screen.width / 50f);
        maxZoom = Screen.width / 2.5f;
        g_instance = this;
        if (m_cLuaMgr == null)
        {
            m_cLuaMgr = CLuaManager.getInstance();
        }
        if (m_avatarMgr == null)
        {
            m_avatarMgr = CAvatarManager.getInstance();
        }
    }

    public void OnEnable()
    {
        m_localPos = Vector3.zero;
        if (m_gJoyPoint)
        {
            m_gJoyPoint.transform.localPosition = Vector3.zero;
        }
    }

	public void Update()
    {
        // Without the player's avatar nothing runs, because updateInput and invalidInput
        // dereference it.
        if (!m_isActive ||
             m_avatarMgr.GetMyself() == null)
        {
            return;
        }

        if (getTouchPos())
        {
            updateInput();
            return;
        }
        invalidInput();

    }

    private bool getTouchPos()
    {
        m_touchPos = Vector3.zero;
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            if (Input.touchCount > 0)
            {
                for (int i = 0; i < Input.touchCount; ++i)
                {
                    // maxZoom also serves as the left-screen limit: only the first touch with x at
                    // most maxZoom drives the stick, and touches further right are ignored.
                    if (Input.GetTouch(i).position.x <= maxZoom)
                    {
                        m_touchPos = Input.GetTouch(i).position;
                        return true;
                    }
                }
            }
        }
        else
        {
            // Mouse buttons take priority; keys are read only when neither button is held.
            if (Input.GetMouseButton(0) || Input.GetMouseButton(1))
            {
                if (Input.mousePosition.x <= maxZoom)
                {
                    m_touchPos = Input.mousePosition;
                    return true;
                }
            }
            else
            {
                float _keyDirX = 0;
                float _keyDirY = 0;
                // The offset sits just past feignZoom so a key press counts as a move; on a
                // 1200-wide screen, 24 + 5 gives 29 pixels.
                int _keyOffset = (int)(feignZoom + 5f);
                if (Input.GetKey(KeyCode.W))
                {
                    _keyDirY = _keyOffset;
                }
                // Later checks overwrite earlier ones, so S wins over W and D wins over A.
                if (Input.GetKey(KeyCode.S))
                {
                    _keyDirY = -_keyOffset;
                }
                if (Input.GetKey(KeyCode.A))
                {
                    _keyDirX = -_keyOffset;
                }
                if (Input.GetKey(KeyCode.D))
                {
                    _keyDirX = _keyOffset;
                }
                // Q overwrites both axes with 1, a pull of about 1.41 pixels; that passes liveZoom
                // but stays under feignZoom, so IsCanMove ends false.
                if (Input.GetKey(KeyCode.Q))
                {
                    _keyDirX = 1;
                    _keyDirY = 1;
                }
                if (_keyDirX != 0 || _keyDirY != 0)
                {
                    // The offset is applied to the centre saved by the previous updateInput call.
                    m_touchPos = m_sourcePos + new Vector3(_keyDirX, _keyDirY, 0);
                    return true;
                }
            }
        }
        return false;
    }

    private bool updateInput()
    {
        m_sourcePos = CCamera.getInstance().uiCamera.WorldToScreenPoint(m_gJoy.transform.position);
        m_tempDist = Mathf.Max(0, Vector3.Distance(m_sourcePos, m_touchPos));
        // A press only begins when the touch lands within deadZoom of the centre; once pressed,
        // the touch may wander further out.
        if (m_tempDist <= deadZoom && !m_isPress)
        {
            m_isPress = true;
            // Forgets any earlier target so the first pressed frame picks a new step.
            Clear();
        }

        if (m_isPress)
        {
            if (m_tempDist < liveZoom) return false;
            m_tempVecMove = CMathX.Direction(m_sourcePos, m_touchPos);
            // The knob is clamped to a deadZoom radius; a touch 150 pixels to the right with
            // deadZoom 100 places it 100 along m_tempVecMove.
            m_tempDist = m_tempDist > deadZoom ? deadZoom : m_tempDist;
            m_gJoyPoint.transform.localPosition = m_tempVecMove * m_tempDist;

            CAvatar entity = m_avatarMgr.GetMyself();
            // Stick x and y are mapped onto the horizontal x/z plane before camera conversion, and
            // y is then flattened so the step stays level.
            Vector3 newGridDirection = CMathX.DirectionCamera(CamCtrl.getInstance().transform, new Vector3(m_tempVecMove.x, 0, m_tempVecMove.y), out direction);
            newGridDirection.y = 0;
            // Retargets only when no step is pending, when the avatar has stopped, or when the
            // direction changed with under 0.1 of the current step left; otherwise the running
            // step continues.
            if (m_vecMove == Vector3.zero ||
                entity.moveMotion.IsMoveStop ||
                (newGridDirection != m_gridDirection && entity.moveMotion.leftDistance < 0.1f))
            {
                m_gridDirection = newGridDirection;
				m_vecMove = CMathX.PositionDirGrid(entity.moveMotion.moveTransform.position, entity.moveMotion.moveTransform.position + m_gridDirection, 1, entity.moveMotion.moveTransform.position.y);
				m_preVecMove = entity.m_transform.position;
                m_preDirection = m_gridDirection;
                // After the clamp at deadZoom, the upper bound holds with the Awake values, so in
                // effect the feignZoom minimum decides.
                IsCanMove = m_tempDist >= feignZoom && m_tempDist <= maxZoom;
                if (IsCanMove)
                {
                    if (!CSceneManager.getInstance().isSlopeLimitByEnd(entity.moveMotion.moveTransform.position, m_vecMove, entity.moveMotion.moveTransform.position.y)
                        && CSceneManager.getInstance().canMoveNextByRay(entity.moveMotion.moveTransform.position + Vector3.up * 1f, m_gridDirection)
                        && CAPathGrid.getInstance().IsWalkable(m_vecMove))
                    {
                        // m_vecMove stays set on success, so later frames skip retargeting until
                        // one of the conditions above holds.
                        m_cLuaMgr.callFunction(m_luaFMoveStr, new object[] { m_vecMove });
                        return true;
                    }
                }
                Transform _mainCameraTransform = CamCtrl.getInstance().transform;
                Vector3 _localMoveDirVector3 = new Vector3(m_tempVecMove.x, 0, m_tempVecMove.y);
                // Subtracting the camera position leaves only the camera's rotation and scale
                // applied, giving a world direction for the failure handler.
                Vector3 _worldMoveDirVector3 = (_mainCameraTransform.TransformPoint(_localMoveDirVector3) - _mainCameraTransform.position).normalized;
                // Failure is reported only when the target is unreachable; a pull under feignZoom
                // clears the target without any Lua call.
                if (CSceneManager.getInstance().isSlopeLimitByEnd(entity.moveMotion.moveTransform.position, m_vecMove, entity.moveMotion.moveTransform.position.y)
                    || !CSceneManager.getInstance().canMoveNextByRay(entity.moveMotion.moveTransform.position + Vector3.up * 1f, m_gridDirection)
                    || !CAPathGrid.getInstance().IsWalkable(m_vecMove))
                {//只要有一个不满足条件，表示目标点不可达
                    m_cLuaMgr.callFunction(m_luaFMoveFailStr, new object[] { _worldMoveDirVector3 });
                }
                m_vecMove = Vector3.zero;
            }

        }
        return false;
    }

    private void invalidInput()
    {
        if (m_isPress)
        {
            // Reset clears m_isPress, so this block runs once per release.
            Reset();
            CAvatar entity = m_avatarMgr.GetMyself();
            if (!entity.moveMotion.IsMoveStop)
            {
                // While the avatar still moves, stopInput waits for moveMotion's callback; for a
                // stopped avatar it runs at once.
                entity.moveMotion.m_callBack += stopInput;
            }
            else
            {
                stopInput(null);
            }

            if (!IsCanMove)
            {
                // A release whose last target check left IsCanMove false is passed to Lua as a
                // click.
                m_cLuaMgr.callFunction(m_luaFClickStr, null);
            }
        }
    }

	/// <summary>
	/// 手环模拟
	/// </summary>
    [DoNotToLua]
	public bool HasNextTarget()
    {
        // Uses the centre and touch point stored by the last input pass, and checks against the
        // wider maxZoom limit instead of the deadZoom start rule.
        m_tempDist = Mathf.Max(0, Vector3.Distance(m_sourcePos, m_touchPos));
        if (m_isPress && m_tempDist <= maxZoom)
        {
            CAvatar entity = m_avatarMgr.GetMyself();

            m_tempVecMove = CMathX.Direction(m_sourcePos, m_touchPos);
            m_gridDirection = CMathX.DirectionCamera(CamCtrl.getInstance().transform, new Vector3(m_tempVecMove.x, 0, m_tempVecMove.y), out direction);
			// The step comes from PositionNextGridCamera rather than PositionDirGrid; IsCanMove is
			// set true on success and left unchanged on failure.
			m_vecMove = CMathX.PositionNextGridCamera(entity.m_transform, m_gridDirection, 1);
			if (!CSceneManager.getInstance().isSlopeLimitByEnd(entity.moveMotion.moveTransform.position, m_vecMove, entity.moveMotion.moveTransform.position.y)
                    && CSceneManager.getInstance().canMoveNextByRay(entity.moveMotion.moveTransform.position + Vector3.up * 1f, m_gridDirection)
                    && CAPathGrid.getInstance().IsWalkable(m_vecMove))
            {
                IsCanMove = true;
                m_cLuaMgr.callFunction(m_luaFMoveStr, new object[] { m_vecMove });
                return true;
            }
            Transform _mainCameraTransform = CamCtrl.getInstance().transform;
            Vector3 _localMoveDirVector3 = new Vector3(m_tempVecMove.x, 0, m_tempVecMove.y);
            Vector3 _worldMoveDirVector3 = (_mainCameraTransform.TransformPoint(_localMoveDirVector3) - _mainCameraTransform.position).normalized;
            m_cLuaMgr.callFunction(m_luaFMoveFailStr, new object[] { _worldMoveDirVector3 });
            m_vecMove = Vector3.zero;
        }
        return false;
    }

    [DoNotToLua]
	public void Clear()
    {
        // Zeroing m_vecMove makes the next updateInput pass choose a fresh target.
        m_vecMove = Vector3.zero;
        m_preVecMove = Vector3.zero;
        m_preDirection = Vector3.zero;
    }

    private void stopInput(object args)
    {
        m_vecMove = Vector3.zero;
        m_cLuaMgr.callFunction(m_luaFUPressStr);
        if (onInputComplete != null)
        {
            // The field is nulled before the call, so the handler fires once and may register a
            // new one, as CJoySystemTween.HandlePress does.
            var temp = onInputComplete;
            onInputComplete = null;
            temp();
        }
    }

    private void Reset()
    {
        // Tweens the knob from wherever it is back to m_localPos over 0.1 seconds; m_vecMove is
        // left for stopInput to clear.
        m_gJoyTween.from = m_gJoyPoint.transform.localPosition;
        m_gJoyTween.to = m_localPos;
        m_gJoyTween.duration = 0.1f;
        m_gJoyTween.ResetToBeginning();
        m_gJoyTween.PlayForward();
        m_isPress = false;
        direction = JoyDirection.zero;
    }

	/// <summary>
	/// 手动完成输入
	/// </summary>
	public System.Action onInputComplete;
}
