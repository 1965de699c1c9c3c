using UnityEngine;

/// <summary>
/// Turns its object about y as it is dragged, half a degree a pixel times speed; on release the turn
/// keeps going at the last drag's speed, at most limtInertiaSpeed degrees a second, and slows to a stop.
/// </summary>
[SLua.CustomLuaClass]
public class CDragRotate : MonoBehaviour
{
    public float speed = 1f;
    public float limtInertiaSpeed = 360f;

    private float mInertia;
    private float mLastDrag;
    private bool mPressed;

    void OnPress(bool pressed)
    {
        mPressed = pressed;
        if (pressed)
        {
            StopRotationTween();
        }
        else if (Time.deltaTime > 0f)
        {
            mInertia = Mathf.Clamp(mLastDrag / Time.deltaTime, -limtInertiaSpeed, limtInertiaSpeed);
        }
    }

    void OnDrag(Vector2 delta)
    {
        mLastDrag = -0.5f * delta.x * speed;
        transform.Rotate(Vector3.up, mLastDrag, Space.World);
    }

    void Update()
    {
        if (mPressed || mInertia == 0f)
        {
            return;
        }
        transform.Rotate(Vector3.up, mInertia * Time.deltaTime, Space.World);
        mInertia = Mathf.Lerp(mInertia, 0f, Time.deltaTime * 5f);
        if (Mathf.Abs(mInertia) < 1f)
        {
            mInertia = 0f;
        }
    }

    public void StopRotationTween()
    {
        mInertia = 0f;
        mLastDrag = 0f;
    }
}
