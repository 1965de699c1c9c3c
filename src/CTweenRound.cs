/*
 * A tweener that moves the object along a circle of the given radius around centerPosition in
 * local x and y, sweeping from the angle from to the angle to in degrees; local z is kept as it
 * was.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CTweenRound : UITweener
{
    [Range(-360f, 360f)]
    public float from = -360.0f;
    [Range(-360f, 360f)]
    public float to = 360.0f;
    public float radius;
    public Vector3 centerPosition = new Vector3(0, 0, 0);

    float mAngle;
    /// <summary>
    /// Tween's current value.
    /// </summary>
    public float angle { get { return mAngle * 180f / Mathf.PI; } }
    public Transform cachedTransform { get { if (mTrans == null)mTrans = transform; return mTrans; } }

    [System.Obsolete("Use 'value' instead")]
    public Vector3 position { get { return this.value; } set { this.value = value; } }

    /// <summary>
    /// Tween's current value.
    /// </summary>
    public Vector3 value { get { return cachedTransform.localPosition; } set { cachedTransform.localPosition = value; } }

    Transform mTrans;
    private Vector3 tempPos;
    protected override void OnUpdate(float factor, bool isFinished)
    {
        // Example: from 0, to 360 and factor 0.25 give 90 degrees, or π/2 radians, placing the
        // object at (centre x, centre y + radius).
        mAngle = ((from * (1.0f - factor) + to * factor) * Mathf.PI / 180f);
        tempPos.x = centerPosition.x + Mathf.Cos(mAngle) * radius;
        tempPos.y = centerPosition.y + Mathf.Sin(mAngle) * radius;
        tempPos.z = cachedTransform.localPosition.z;

        value = tempPos;
    }

    static public CTweenRound Begin(GameObject go, float duration, float zAngle)
    {
        CTweenRound comp = UITweener.Begin<CTweenRound>(go, duration);

        // The new tween starts from the last sampled angle, not from one worked out from the
        // current position.
        comp.from = comp.angle;
        comp.to = zAngle;

        // A zero or negative duration jumps straight to the end position and stops the tween.
        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }
        return comp;
    }
}
