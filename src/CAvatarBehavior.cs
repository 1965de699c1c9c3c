/*
 * Unity component that runs up to three scripted movement controllers for an avatar, one per kind,
 * kept in a dictionary under a fixed string key. Each action method creates its controller on
 * demand and hands it the arguments. The matching Stop method calls OnDestroy on the controller
 * but leaves it in the dictionary, where Update and LateUpdate keep ticking it each frame.
 * ClearAll and OnDestroy both tear down every controller and empty the dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

using System;


[SLua.CustomLuaClassAttribute]
public class CAvatarBehavior : MonoBehaviour
{
    /// <summary>
    /// Keys are the controller type names, and each key holds at most one controller, so repeated
    /// calls for a kind reuse the same instance.
    /// </summary>
    private Dictionary<string, AvatarBehaviorCtrl.CtrlBase> mCtrlDic = new Dictionary<string, AvatarBehaviorCtrl.CtrlBase>();

    /// <summary>
    /// After this the dictionary is empty, so Update does nothing until an action call creates a
    /// controller again; Start does not run a second time to refill it.
    /// </summary>
    public void ClearAll()
    {
        if (mCtrlDic.Count > 0)
        {
            foreach (KeyValuePair<string, AvatarBehaviorCtrl.CtrlBase> item in mCtrlDic)
            {
                if (item.Value != null)
                {
                    item.Value.OnDestroy();
                }
            }

            mCtrlDic.Clear();
        }
    }


    /// <summary>
    /// The controller is created on demand, so this works even if Start has not run yet. A call
    /// made before Start is kept, because Start only adds missing controllers.
    /// </summary>
    public void RotateAroundCircle(CAvatar avatarSelf, CAvatar avatarTarget, float speed, float dir, Action<System.Object> onFinish)
    {
        if (!mCtrlDic.ContainsKey("CtrlRotateAroundCircle"))
        {
            mCtrlDic["CtrlRotateAroundCircle"] = new AvatarBehaviorCtrl.CtrlRotateAroundCircle();
        }

        AvatarBehaviorCtrl.CtrlRotateAroundCircle ctrl = mCtrlDic["CtrlRotateAroundCircle"] as AvatarBehaviorCtrl.CtrlRotateAroundCircle;
        if (ctrl != null)
        {
            ctrl.DoAction(avatarSelf, avatarTarget, speed, dir, onFinish);
        }
    }

    /// <summary>
    /// Does not remove the entry: the controller stays in the dictionary, is still ticked by Update
    /// and LateUpdate, and is reused by a later RotateAroundCircle.
    /// </summary>
    public void StopRotateAroundCircle()
    {
        if (mCtrlDic.ContainsKey("CtrlRotateAroundCircle"))
        {
            AvatarBehaviorCtrl.CtrlRotateAroundCircle ctrl = mCtrlDic["CtrlRotateAroundCircle"] as AvatarBehaviorCtrl.CtrlRotateAroundCircle;
            if (ctrl != null)
            {
                ctrl.OnDestroy();
            }
        }
    }


    /// <summary>
    /// Creates the controller on demand like RotateAroundCircle; a second call reuses the same
    /// instance and passes the new target to StartMove.
    /// </summary>
    public void MoveToPosition(CAvatar avatarSelf, Vector3 targetPosition, float speed, Action<System.Object> onFinish)
    {
        if (!mCtrlDic.ContainsKey("CtrlMoveToPosition"))
        {
            mCtrlDic["CtrlMoveToPosition"] = new AvatarBehaviorCtrl.CtrlMoveToPosition();
        }

        AvatarBehaviorCtrl.CtrlMoveToPosition ctrl = mCtrlDic["CtrlMoveToPosition"] as AvatarBehaviorCtrl.CtrlMoveToPosition;
        if (ctrl != null)
        {
            ctrl.StartMove(avatarSelf, targetPosition, speed, onFinish);
        }
    }

    public void StopMove()
    {
        if (mCtrlDic.ContainsKey("CtrlMoveToPosition"))
        {
            AvatarBehaviorCtrl.CtrlMoveToPosition ctrl = mCtrlDic["CtrlMoveToPosition"] as AvatarBehaviorCtrl.CtrlMoveToPosition;
            if (ctrl != null)
            {
                ctrl.OnDestroy();
            }
        }
    }

    /// <summary>
    /// Same on-demand creation; the controller gets both avatars, the rectangle size, the speed and
    /// an int direction.
    /// </summary>
    public void RectangleMove(CAvatar avatarSelf, CAvatar avatarTarget, float width, float height, float speed, int dir, Action<System.Object> onFinish)
    {
        if (!mCtrlDic.ContainsKey("CtrlRectangleMove"))
        {
            mCtrlDic["CtrlRectangleMove"] = new AvatarBehaviorCtrl.CtrlRectangleMove();
        }

        AvatarBehaviorCtrl.CtrlRectangleMove ctrl = mCtrlDic["CtrlRectangleMove"] as AvatarBehaviorCtrl.CtrlRectangleMove;
        if (ctrl != null)
        {
            ctrl.StartRectangleMove(avatarSelf, avatarTarget, width, height, speed, dir, onFinish);
        }
    }

    public void StopRectangleMove()
    {
        if (mCtrlDic.ContainsKey("CtrlRectangleMove"))
        {
            AvatarBehaviorCtrl.CtrlRectangleMove ctrl = mCtrlDic["CtrlRectangleMove"] as AvatarBehaviorCtrl.CtrlRectangleMove;
            if (ctrl != null)
            {
                ctrl.OnDestroy();
            }
        }
    }

    // Use this for initialization
    void Start()
    {
        // Keeps the controllers made by calls before Start, adding only those not yet made.
        if (!mCtrlDic.ContainsKey("CtrlRotateAroundCircle"))
        {
            mCtrlDic["CtrlRotateAroundCircle"] = new AvatarBehaviorCtrl.CtrlRotateAroundCircle();
        }
        if (!mCtrlDic.ContainsKey("CtrlMoveToPosition"))
        {
            mCtrlDic["CtrlMoveToPosition"] = new AvatarBehaviorCtrl.CtrlMoveToPosition();
        }
        if (!mCtrlDic.ContainsKey("CtrlRectangleMove"))
        {
            mCtrlDic["CtrlRectangleMove"] = new AvatarBehaviorCtrl.CtrlRectangleMove();
        }
    }

    void Awake()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (mCtrlDic.Count > 0)
        {
            // Entries are never null here, because only constructed controllers are ever stored;
            // the null check in ClearAll does not exist on this path.
            foreach (KeyValuePair<string, AvatarBehaviorCtrl.CtrlBase> item in mCtrlDic)
            {
                item.Value.Update();
            }
        }
    }

    void LateUpdate()
    {
        if (mCtrlDic.Count > 0)
        {
            foreach (KeyValuePair<string, AvatarBehaviorCtrl.CtrlBase> item in mCtrlDic)
            {
                item.Value.LateUpdate();
            }
        }
    }

    /// <summary>
    /// Tears down every controller before clearing, the same way ClearAll does.
    /// </summary>
    void OnDestroy()
    {
        if (mCtrlDic.Count > 0)
        {
            foreach (KeyValuePair<string, AvatarBehaviorCtrl.CtrlBase> item in mCtrlDic)
            {
                item.Value.OnDestroy();
            }
        }

        mCtrlDic.Clear();
    }
}
