using System;
using SLua;
using UnityEngine;

/// <summary>
/// The cutscene camera: follows a target, moves along a bezier path or a line, fades the screen, and
/// shakes through shakeOrder. Each move ends by calling its callback with the camera's GameObject;
/// a Stop or ClearAll ends it without the call.
/// </summary>
[CustomLuaClass]
public class CCutscenesCamera : MonoBehaviour
{
    public Transform targetTransform;
    public float m_distance;
    public float m_rotationX;
    public ShakeData shakeOrder = new ShakeData();

    // Read with direction % 4, as CamCtrl's shake: +amplitude, 0, -amplitude, 0.
    static readonly int[] offset = { 1, 0, -1, 0 };
    Vector3 deltaPos = Vector3.zero;

    Action<object> followEnd, bezierEnd, fadeEnd, lineEnd;
    float followTime, followLeft;

    Vector3[] bezierPoints;
    int[] bezierWeights;
    Vector3 bezierEuler;
    bool bezierLookAt, bezierLocal;
    float bezierTime, bezierPassed;
    int bezierLoops;
    GameObject bezierLook;

    UITexture fadeCover;
    bool fadeIn;
    float fadeTime, fadePassed;

    Transform lineTarget;
    Vector3 lineFrom, lineOffset;
    float lineTime, linePassed;
    bool lineLookAt;

    /// <summary>
    /// Keeps the camera m_distance behind targetTransform, pitched down m_rotationX degrees and
    /// turned with the target, for time seconds; a time of 0 follows until StopFollow.
    /// </summary>
    public void StartFollow(Action<object> callback, Transform target, float distance, float rotationX, float time)
    {
        followEnd = callback;
        targetTransform = target;
        m_distance = distance;
        m_rotationX = rotationX;
        followTime = time;
        followLeft = time;
    }

    public void StopFollow()
    {
        followEnd = null;
        targetTransform = null;
    }

    /// <summary>
    /// Moves through a rational bezier curve over points, each pulled by its weight, in time seconds,
    /// loopCount times (once at least). The camera looks at lookTarget when isLookAt, else keeps the
    /// euler angles. With isLocal the points are in the parent's space.
    /// </summary>
    public void StartBezierMove(Action<object> callback, Vector3 euler, Vector3[] points, int[] weights, bool isLookAt, float time, int loopCount, GameObject lookTarget, bool isLocal)
    {
        bezierEnd = callback;
        bezierEuler = euler;
        bezierPoints = points;
        bezierWeights = weights;
        bezierLookAt = isLookAt;
        bezierTime = time;
        bezierPassed = 0;
        bezierLoops = Mathf.Max(1, loopCount);
        bezierLook = lookTarget;
        bezierLocal = isLocal;
        MoveOnBezier(0);
    }

    public void StopBezierMove()
    {
        bezierEnd = null;
        bezierPoints = null;
    }

    /// <summary>
    /// type 0 fades in (the black cover goes from opaque to clear), any other fades out (clear to
    /// opaque), in time seconds.
    /// </summary>
    public void StartFadeInOut(Action<object> callback, int type, float time)
    {
        if (fadeCover == null)
        {
            fadeCover = NGUITools.AddChild(gameObject).AddComponent<UITexture>();
            fadeCover.color = Color.black;
        }
        fadeEnd = callback;
        fadeIn = type == 0;
        fadeTime = time;
        fadePassed = 0;
        fadeCover.alpha = fadeIn ? 1 : 0;
    }

    public void StopFadeInOut()
    {
        fadeEnd = null;
        fadeTime = 0;
    }

    /// <summary>
    /// Moves in a straight line from where the camera is to target's position plus offset in time
    /// seconds; lookAt 1 keeps it turned to the target.
    /// </summary>
    public void StartLineMove(Action<object> callback, Transform target, Vector3 offset, float time, int lookAt)
    {
        lineEnd = callback;
        lineTarget = target;
        lineFrom = transform.position;
        lineOffset = offset;
        lineTime = time;
        linePassed = 0;
        lineLookAt = lookAt == 1;
    }

    public void StopLineMove()
    {
        lineEnd = null;
        lineTarget = null;
    }

    public void ClearAll()
    {
        StopFollow();
        StopBezierMove();
        StopFadeInOut();
        StopLineMove();
        transform.localPosition -= deltaPos;
        deltaPos = Vector3.zero;
        if (shakeOrder != null)
            shakeOrder.reset();
    }

    void LateUpdate()
    {
        transform.localPosition -= deltaPos;
        float dt = Time.deltaTime;
        if (targetTransform != null)
        {
            Quaternion rot = Quaternion.Euler(m_rotationX, targetTransform.eulerAngles.y, 0);
            transform.rotation = rot;
            transform.position = targetTransform.position - rot * Vector3.forward * m_distance;
            followLeft -= dt;
            if (followLeft <= 0 && followTime > 0)
                End(ref followEnd, StopFollow);
        }
        if (bezierPoints != null)
        {
            bezierPassed += dt;
            float t = bezierTime > 0 ? bezierPassed / bezierTime : bezierLoops;
            MoveOnBezier(Mathf.Min(t, bezierLoops));
            if (t >= bezierLoops)
                End(ref bezierEnd, StopBezierMove);
        }
        if (lineTarget != null)
        {
            linePassed += dt;
            float t = lineTime > 0 ? Mathf.Clamp01(linePassed / lineTime) : 1;
            transform.position = Vector3.Lerp(lineFrom, lineTarget.position + lineOffset, t);
            if (lineLookAt)
                transform.LookAt(lineTarget);
            if (t >= 1)
                End(ref lineEnd, StopLineMove);
        }
        if (fadeTime > 0)
        {
            fadePassed += dt;
            float t = Mathf.Clamp01(fadePassed / fadeTime);
            fadeCover.alpha = fadeIn ? 1 - t : t;
            if (t >= 1)
                End(ref fadeEnd, StopFadeInOut);
        }
        Shake(dt);
        transform.localPosition += deltaPos;
    }

    // Calls the callback once, after the stop, so the callback may start the next move.
    void End(ref Action<object> callback, Action stop)
    {
        Action<object> cb = callback;
        stop();
        if (cb != null)
            cb(gameObject);
    }

    // t counts whole passes: 1.5 is the middle of the second loop.
    void MoveOnBezier(float t)
    {
        float u = t >= bezierLoops ? 1 : t - Mathf.Floor(t);
        int n = bezierPoints.Length - 1;
        Vector3 sum = Vector3.zero;
        float total = 0;
        for (int i = 0; i <= n; i++)
        {
            float b = Binomial(n, i) * (float)Math.Pow(u, i) * (float)Math.Pow(1 - u, n - i) * bezierWeights[i];
            sum += bezierPoints[i] * b;
            total += b;
        }
        Vector3 pos = sum / total;
        if (bezierLocal)
            transform.localPosition = pos;
        else
            transform.position = pos;
        if (bezierLookAt)
            transform.LookAt(bezierLook.transform);
        else
            transform.eulerAngles = bezierEuler;
    }

    static float Binomial(int n, int k)
    {
        float r = 1;
        for (int i = 1; i <= k; i++)
            r = r * (n - k + i) / i;
        return r;
    }

    /// <summary>
    /// CamCtrl's shake for the one order: after delay, each axis steps through +, 0, -, 0 of its
    /// amplitude every shake*Times frames until shakeTimes runs out, then the order resets.
    /// </summary>
    void Shake(float dt)
    {
        if (shakeOrder == null || !shakeOrder.isShake)
        {
            deltaPos = Vector3.zero;
            return;
        }
        if (shakeOrder.delay > 0)
        {
            shakeOrder.delay -= dt;
            return;
        }
        shakeOrder.shakeTimes -= dt;
        deltaPos.x = Step(shakeOrder.shakeX, shakeOrder.shakeXTimes, ref shakeOrder.shakeXLife, ref shakeOrder.directionX, deltaPos.x);
        deltaPos.y = Step(shakeOrder.shakeY, shakeOrder.shakeYTimes, ref shakeOrder.shakeYLife, ref shakeOrder.directionY, deltaPos.y);
        deltaPos.z = Step(shakeOrder.shakeZ, shakeOrder.shakeZTimes, ref shakeOrder.shakeZLife, ref shakeOrder.directionZ, deltaPos.z);
        if (shakeOrder.shakeTimes <= 0)
        {
            shakeOrder.reset();
            deltaPos = Vector3.zero;
        }
    }

    static float Step(float amplitude, int times, ref int life, ref int direction, float value)
    {
        if (life == times)
        {
            value = amplitude * offset[direction % 4];
            direction++;
            life = 0;
        }
        life++;
        return value;
    }
}
