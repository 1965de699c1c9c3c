using UnityEngine;

/// <summary>
/// The RPG camera of the desktop (class SimpleRpgCamera; SimpleRpgCamera.cs holds its base). It
/// orbits target at distance (kept within minDistance..maxDistance) and looks at the point
/// targetOffset above it; originRotation is the direction it starts from and goes back to: x the
/// angle around the target from where the target faces, y the height angle (kept within
/// minAngle..maxAngle). With the right mouse button held a drag turns it (allowRotation), the wheel
/// zooms (AllowScrollWheel); neither when not Controllable. While nobody turns it and
/// stayBehindTarget is set, it swings back behind the target at returnSmoothing (the height too
/// with returnToOrigin). Scenery on collisionLayers between target and camera pulls the camera in
/// (MoveCloser, to no less than collisionDistanceMin) or is faded (FadeObjects); objectsToFade fade
/// when the camera is nearer than fadeDistance, and objectsToRotate turn with the camera.
/// </summary>
public class SimpleRpgCamera : SimpleRpgCameraBase
{
    private float m_yaw;
    private float m_pitch;
    private float m_currentDistance;
    private bool m_inited;
    private Vector3 m_lastMouse;

    public override void UpdateR()
    {
        isUserInput = false;
        if (target == null)
        {
            return;
        }
        if (!m_inited)
        {
            ResetParam();
        }
        Vector2 turn;
        float zoom;
        ReadInput(out turn, out zoom);
        if (Controllable && allowRotation && turn != Vector2.zero)
        {
            m_yaw += (invertX ? -turn.x : turn.x) * sensitivity.x;
            m_pitch += (invertY ? turn.y : -turn.y) * sensitivity.y;
            isUserInput = true;
        }
        if (Controllable && AllowScrollWheel && zoom != 0f)
        {
            SetWantedDistance(distance - zoom * zoomSpeed);
            isUserInput = true;
        }
        if (!isUserInput && stayBehindTarget && returnSmoothing > 0f)
        {
            float t = Mathf.Clamp01(returnSmoothing * Time.deltaTime);
            m_yaw += Mathf.DeltaAngle(m_yaw, target.eulerAngles.y + originRotation.x) * t;
            if (returnToOrigin)
            {
                m_pitch = Mathf.Lerp(m_pitch, originRotation.y, t);
            }
        }
        m_pitch = Mathf.Clamp(m_pitch, minAngle, maxAngle);
        if (rotateObjects && isUserInput && objectsToRotate != null)
        {
            foreach (Transform tf in objectsToRotate)
            {
                if (tf != null)
                {
                    tf.rotation = Quaternion.Euler(0f, m_yaw, 0f);
                }
            }
        }
    }

    public override void LateUpdateR()
    {
        if (target == null)
        {
            return;
        }
        if (!m_inited)
        {
            ResetParam();
        }
        m_currentDistance = Mathf.Lerp(m_currentDistance, distance, Mathf.Clamp01(zoomSmoothing * Time.deltaTime));
        Place(Mathf.Clamp01(lerpSpeed * Time.deltaTime));
    }

    /// <summary>
    /// Back to originRotation behind the target, at the wanted distance.
    /// </summary>
    public override void ResetParam()
    {
        m_inited = target != null;
        m_yaw = (target != null ? target.eulerAngles.y : 0f) + originRotation.x;
        m_pitch = Mathf.Clamp(originRotation.y, minAngle, maxAngle);
        SetWantedDistance(distance);
        m_currentDistance = distance;
    }

    public override float GetWantedDistance()
    {
        return distance;
    }

    public override void SetWantedDistance(float value)
    {
        distance = Mathf.Clamp(value, minDistance, Mathf.Max(minDistance, maxDistance));
    }

    /// <summary>
    /// Puts the camera where it is heading at once, without the smoothing.
    /// </summary>
    public override void FinishNow()
    {
        if (target == null)
        {
            return;
        }
        if (!m_inited)
        {
            ResetParam();
        }
        m_currentDistance = distance;
        Place(1f);
    }

    /// <summary>
    /// This frame's turn (screen pixels) and zoom (units nearer) asked by the player: a drag with
    /// the right mouse button held, and the wheel, a notch a unit at zoomSpeed 1.
    /// </summary>
    protected virtual void ReadInput(out Vector2 turn, out float zoom)
    {
        Vector3 mouse = Input.mousePosition;
        turn = Input.GetMouseButton(1) && !Input.GetMouseButtonDown(1) ? (Vector2)(mouse - m_lastMouse) : Vector2.zero;
        m_lastMouse = mouse;
        zoom = Input.GetAxis("Mouse ScrollWheel") * 10f;
    }

    private void Place(float t)
    {
        Quaternion rotation = Quaternion.Euler(m_pitch, m_yaw, 0f);
        Vector3 focus = target.position + Vector3.up * targetOffset.y + rotation * Vector3.right * targetOffset.x;
        Vector3 back = rotation * Vector3.back;
        float dist = m_currentDistance;
        RaycastHit hit;
        if (collisionStyle != CameraCollisionStyle.None && Physics.Linecast(focus, focus + back * dist, out hit, collisionLayers))
        {
            if (collisionStyle == CameraCollisionStyle.MoveCloser)
            {
                dist = Mathf.Max(Vector3.Distance(focus, hit.point), collisionDistanceMin);
            }
            else if (hit.collider != null)
            {
                Fade(hit.collider.GetComponent<Renderer>());
            }
        }
        if (fadeObjects && dist < fadeDistance && objectsToFade != null)
        {
            foreach (Renderer renderer in objectsToFade)
            {
                Fade(renderer);
            }
        }
        UpdateFades();
        transform.position = Vector3.Lerp(transform.position, focus + back * dist, t);
        transform.LookAt(focus);
    }

    private void Fade(Renderer renderer)
    {
        if (renderer == null)
        {
            return;
        }
        foreach (Material mat in renderer.materials)
        {
            if (mat != null && !_current_faded_mats.Contains(mat))
            {
                _current_faded_mats.Add(mat);
            }
        }
    }

    /// <summary>
    /// Materials faded this frame go toward collisionAlpha, the others back to opaque, at
    /// collisionFadeSpeed.
    /// </summary>
    private void UpdateFades()
    {
        float t = Mathf.Clamp01(collisionFadeSpeed * Time.deltaTime);
        foreach (Material mat in _current_faded_mats)
        {
            if (!_faded_mats.Contains(mat))
            {
                _faded_mats.Add(mat);
            }
        }
        for (int i = _faded_mats.Count - 1; i >= 0; i--)
        {
            Material mat = _faded_mats[i];
            if (mat == null)
            {
                _faded_mats.RemoveAt(i);
                continue;
            }
            bool fading = _current_faded_mats.Contains(mat);
            Color color = mat.color;
            color.a = Mathf.Lerp(color.a, fading ? collisionAlpha : 1f, t);
            if (!fading && color.a > 0.99f)
            {
                color.a = 1f;
                _faded_mats.RemoveAt(i);
            }
            mat.color = color;
        }
        _current_faded_mats.Clear();
    }
}
