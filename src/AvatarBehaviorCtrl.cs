using System;
using UnityEngine;

/// <summary>
/// The scripted moves CAvatarBehavior runs on an avatar. A controller moves the avatar's transform
/// a step each Update (speed in units, or degrees for the circle, a second) and, when its move is
/// done, stops and calls onFinish with the avatar; OnDestroy stops it without the call.
/// </summary>
public class AvatarBehaviorCtrl
{
    public class CtrlBase
    {
        protected CAvatar mSelf;
        protected float mSpeed;
        Action<System.Object> mOnFinish;

        protected void Begin(CAvatar self, float speed, Action<System.Object> onFinish)
        {
            mSelf = self;
            mSpeed = speed;
            mOnFinish = onFinish;
        }

        public virtual void Update()
        {
            if (mSelf != null && Step(mSpeed * Time.deltaTime))
            {
                CAvatar self = mSelf;
                Action<System.Object> onFinish = mOnFinish;
                OnDestroy();
                if (onFinish != null)
                {
                    onFinish(self);
                }
            }
        }

        public virtual void LateUpdate()
        {
        }

        public virtual void OnDestroy()
        {
            mSelf = null;
            mOnFinish = null;
        }

        /// <summary>
        /// Moves by step; true once the move is done.
        /// </summary>
        protected virtual bool Step(float step)
        {
            return true;
        }
    }

    /// <summary>
    /// Goes once round the target at the distance it starts from; dir's sign picks the way
    /// (positive is clockwise seen from above).
    /// </summary>
    public class CtrlRotateAroundCircle : CtrlBase
    {
        CAvatar mTarget;
        float mSign;
        float mAngle;

        public void DoAction(CAvatar avatarSelf, CAvatar avatarTarget, float speed, float dir, Action<System.Object> onFinish)
        {
            Begin(avatarSelf, speed, onFinish);
            mTarget = avatarTarget;
            mSign = Mathf.Sign(dir);
            mAngle = 0;
        }

        protected override bool Step(float step)
        {
            if (mTarget == null)
            {
                return true;
            }
            step = Mathf.Min(step, 360 - mAngle);
            mAngle += step;
            mSelf.transform.RotateAround(mTarget.transform.position, Vector3.up, mSign * step);
            return mAngle >= 360;
        }
    }

    public class CtrlMoveToPosition : CtrlBase
    {
        Vector3 mTargetPosition;

        public void StartMove(CAvatar avatarSelf, Vector3 targetPosition, float speed, Action<System.Object> onFinish)
        {
            Begin(avatarSelf, speed, onFinish);
            mTargetPosition = targetPosition;
        }

        protected override bool Step(float step)
        {
            Transform t = mSelf.transform;
            t.position = Vector3.MoveTowards(t.position, mTargetPosition, step);
            return t.position == mTargetPosition;
        }
    }

    /// <summary>
    /// Walks to a corner of the width (x) by height (z) rectangle centred on the target, then once
    /// round it back to that corner: clockwise seen from above when dir is positive, else the other
    /// way. The rectangle follows the target; the avatar keeps its height.
    /// </summary>
    public class CtrlRectangleMove : CtrlBase
    {
        static readonly Vector3[] sCorners = { new Vector3(-0.5f, 0, 0.5f), new Vector3(0.5f, 0, 0.5f), new Vector3(0.5f, 0, -0.5f), new Vector3(-0.5f, 0, -0.5f) };
        CAvatar mTarget;
        float mWidth, mHeight;
        int mDir;
        int mLeg;

        public void StartRectangleMove(CAvatar avatarSelf, CAvatar avatarTarget, float width, float height, float speed, int dir, Action<System.Object> onFinish)
        {
            Begin(avatarSelf, speed, onFinish);
            mTarget = avatarTarget;
            mWidth = width;
            mHeight = height;
            mDir = dir > 0 ? 1 : 3;
            mLeg = 0;
        }

        protected override bool Step(float step)
        {
            if (mTarget == null)
            {
                return true;
            }
            Transform t = mSelf.transform;
            Vector3 corner = Vector3.Scale(sCorners[mLeg * mDir % 4], new Vector3(mWidth, 0, mHeight)) + mTarget.transform.position;
            corner.y = t.position.y;
            t.position = Vector3.MoveTowards(t.position, corner, step);
            if (t.position == corner)
            {
                mLeg++;
            }
            return mLeg > 4;
        }
    }
}
