/*
 * Rotates its own transform, or a list of target transforms, around one axis while the user drags,
 * driven by NGUI's drag events. Horizontal drag distance sets the turn. After each step the other
 * two world Euler angles are put back, so only the chosen axis changes. AddTarget and RemoveTarget
 * edit the list and do nothing if it is null.
 */
using System;
using System.Collections.Generic;
using SLua;
using UnityEngine;

[CustomLuaClass]
public class SpinWithMouse : MonoBehaviour
{
    public float speed = 1f;

    public List<Transform> targetArr;

    public bool isDraging;

    public SpinWithMouse.Direct direct;

    private Transform mTrans;

    private void Start()
    {
        this.mTrans = base.transform;
    }

    private void OnDragStart()
    {
        this.isDraging = true;
    }

    private void OnDrag(Vector2 delta)
    {
        // Keeps the drag's release from also counting as a click.
        UICamera.currentTouch.clickNotification = UICamera.ClickNotification.None;
        Quaternion rotation = Quaternion.identity;
        switch (this.direct)
        {
            case SpinWithMouse.Direct.Y:
                rotation = Quaternion.Euler(0f, -0.5f * delta.x * this.speed, 0f);
                break;
            case SpinWithMouse.Direct.X:
                rotation = Quaternion.Euler(-0.5f * delta.x * this.speed, 0f, 0f);
                break;
            case SpinWithMouse.Direct.Z:
                rotation = Quaternion.Euler(0f, 0f, 0.5f * delta.x * this.speed);
                break;
        }
        if (!UtilArray.IsNullOrEmpty(this.targetArr))
        {
            foreach (Transform current in this.targetArr)
            {
                Vector3 eulerAngles = current.eulerAngles;
                // Multiplying on the left rotates about the parent's axes.
                current.localRotation = rotation * current.localRotation;
                switch (this.direct)
                {
                    case SpinWithMouse.Direct.Y:
                        // Keep the new Y and restore X and Z from before the step.
                        current.eulerAngles = new Vector3(eulerAngles.x, current.eulerAngles.y, eulerAngles.z);
                        break;
                    case SpinWithMouse.Direct.X:
                        current.eulerAngles = new Vector3(current.eulerAngles.x, eulerAngles.y, eulerAngles.z);
                        break;
                    case SpinWithMouse.Direct.Z:
                        current.eulerAngles = new Vector3(eulerAngles.x, eulerAngles.y, current.eulerAngles.z);
                        break;
                }
            }
        }
        else
        {
            // With no targets the component spins its own transform, cached in Start.
            Vector3 eulerAngles2 = this.mTrans.eulerAngles;
            this.mTrans.localRotation = rotation * this.mTrans.localRotation;
            switch (this.direct)
            {
                case SpinWithMouse.Direct.Y:
                    this.mTrans.eulerAngles = new Vector3(eulerAngles2.x, this.mTrans.eulerAngles.y, eulerAngles2.z);
                    break;
                case SpinWithMouse.Direct.X:
                    this.mTrans.eulerAngles = new Vector3(this.mTrans.eulerAngles.x, eulerAngles2.y, eulerAngles2.z);
                    break;
                case SpinWithMouse.Direct.Z:
                    this.mTrans.eulerAngles = new Vector3(eulerAngles2.x, eulerAngles2.y, this.mTrans.eulerAngles.z);
                    break;
            }
        }
    }

    private void OnDragEnd()
    {
        this.isDraging = false;
    }

    public void AddTarget(Transform target)
    {
        if (this.targetArr != null && !this.targetArr.Contains(target))
        {
            this.targetArr.Add(target);
        }
    }

    public void RemoveTarget(Transform target)
    {
        if (this.targetArr != null && this.targetArr.Contains(target))
        {
            this.targetArr.Remove(target);
        }
    }

    /// <summary>
    /// Y comes first, so a new component spins about Y by default.
    /// </summary>
    public enum Direct
    {
        Y,
        X,
        Z
    }
}
