using UnityEngine;

/// <summary>
/// The RPG camera of the phones: SimpleRpgCamera turned by touch. With one finger down that finger
/// turns it; with two, the first is the joystick's, so a pinch zooms when AllowScrollWheel is set
/// and the second finger turns it otherwise.
/// </summary>
public class SimpleRpgCameraMobile : SimpleRpgCamera
{
    private float m_lastPinch = -1f;

    protected override void ReadInput(out Vector2 turn, out float zoom)
    {
        turn = Vector2.zero;
        zoom = 0f;
        int count = Input.touchCount;
        if (count == 2 && AllowScrollWheel)
        {
            float pinch = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);
            if (m_lastPinch >= 0f)
            {
                zoom = pinch - m_lastPinch;
            }
            m_lastPinch = pinch;
            return;
        }
        m_lastPinch = -1f;
        if (count == 1 || count == 2)
        {
            Touch touch = Input.GetTouch(count - 1);
            if (touch.phase == TouchPhase.Moved)
            {
                turn = touch.deltaPosition;
            }
        }
    }
}
