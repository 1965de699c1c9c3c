/*
 * Static helpers over UnityEngine.Input. They cover mouse-button edges and holds, touch queries,
 * clamped swipe and pinch deltas, axis and WASD/arrow key edges, double-press detection, and
 * single-click detection. Update must run each frame to recompute IsClick0 and IsClick1, and the
 * flags keep their value until the next Update. A click is a press and release within
 * clickInterval (0.2 s) that moves less than clickMovement (5 px). DeviceInputDoubleDown and
 * TouchInputDoubleDown share the same static timer and flag, and both advance it by
 * Time.deltaTime, so they must be polled every frame.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class InputMotion
{
	public static float MoveDelta_touch
	{
		get
		{
			return InputMotion.GetMovDelta();
		}
	}

	public static float TouchDeltaUpDown()
	{
		if (Input.touchCount == 1)
		{
			// Needs exactly one touch. The vertical delta is divided by touchDeltaZoom (20) and
			// clamped: 30 px gives 1.5, clamped to 1, and 10 px gives 0.5.
			float num = Input.touches[0].deltaPosition.y / InputMotion.touchDeltaZoom;
			if (num > 1f)
			{
				return 1f;
			}
			if (num < -1f)
			{
				return -1f;
			}
			return num;
		}
		return 0f;
	}

	public static float TouchDeltaLeftRight()
	{
		if (Input.touchCount == 1)
		{
			float num = Input.touches[0].deltaPosition.x / InputMotion.touchDeltaZoom;
			if (num > 1f)
			{
				return 1f;
			}
			if (num < -1f)
			{
				return -1f;
			}
			return num;
		}
		return 0f;
	}

	public static bool IsClick0
	{
		get
		{
			return InputMotion.isClick0;
		}
	}

	public static bool IsClick1
	{
		get
		{
			return InputMotion.isClick1;
		}
	}

	public static bool TouchInput()
	{
		return Input.touchCount > 0;
	}

	public static bool DeviceInputDoubleDown(int _index)
	{
		// Counts presses. The first press starts a 0.3 s window, and a second press inside it
		// returns true and resets. Example: presses at t = 0 and t = 0.25 give true. With no
		// second press, the window lapses and the count resets.
		if (InputMotion.DeviceInputDown(_index))
		{
			InputMotion.click_time++;
			InputMotion.ifClicked = true;
		}
		if (InputMotion.ifClicked)
		{
			InputMotion.time_buffer += Time.deltaTime;
			if (InputMotion.time_buffer > InputMotion.deadzoom_double_buffer)
			{
				InputMotion.time_buffer = 0f;
				InputMotion.click_time = 0;
				InputMotion.ifClicked = false;
				return false;
			}
		}
		if (InputMotion.click_time > 1)
		{
			InputMotion.time_buffer = 0f;
			InputMotion.click_time = 0;
			InputMotion.ifClicked = false;
			return true;
		}
		return false;
	}

	public static bool TouchInputDoubleDown()
	{
		// The first tap only arms the detector. A second began-touch before 0.3 s returns true.
		if (InputMotion.TouchInputDown(0) && !InputMotion.ifClicked)
		{
			InputMotion.ifClicked = true;
			return false;
		}
		if (InputMotion.ifClicked)
		{
			InputMotion.time_buffer += Time.deltaTime;
			if (InputMotion.time_buffer > InputMotion.deadzoom_double_buffer)
			{
				InputMotion.time_buffer = 0f;
				InputMotion.ifClicked = false;
				return false;
			}
			if (InputMotion.TouchInputDown(0))
			{
				InputMotion.time_buffer = 0f;
				InputMotion.ifClicked = false;
				return true;
			}
		}
		return false;
	}

	public static bool TouchInputDown(int index)
	{
		// Counts only when exactly index + 1 fingers are down, so index 0 requires a single touch.
		// A began touch also stores pos_screenTouch for TouchDownPosition.
		if (Input.touchCount == index + 1)
		{
			if (Input.touches[index].phase == TouchPhase.Began)
			{
				InputMotion.pos_screenTouch = Input.touches[index].position;
				return true;
			}
			return false;
		}
		return false;
	}

	public static bool TouchInputMove(int index)
	{
		return Input.touchCount == index + 1 && Input.touches[index].phase == TouchPhase.Moved;
	}

	public static Vector3 TouchDownPosition
	{
		get
		{
			return new Vector3(InputMotion.pos_screenTouch.x, InputMotion.pos_screenTouch.y, 0f);
		}
	}

	public static Vector3 TouchPosition(int index)
	{
		if (Input.touchCount == index + 1)
		{
			return Input.touches[index].position;
		}
		return Vector3.zero;
	}

	public static bool DeviceInputUp(int index)
	{
		bool mouseButtonUp = Input.GetMouseButtonUp(index);
		return mouseButtonUp;
	}

	public static bool DeviceInputDown(int index)
	{
		bool mouseButtonDown = Input.GetMouseButtonDown(index);
		return mouseButtonDown;
	}

	public static bool DeviceInputMove(int index)
	{
		bool mouseButton = Input.GetMouseButton(index);
		return mouseButton;
	}

	public static Vector3 DeviceDeltaPosition()
	{
		if (Input.touchCount == 1)
		{
			return Input.touches[0].deltaPosition;
		}
		return Vector3.zero;
	}

	public static Vector3 DevicePosition
	{
		get
		{
			return Input.mousePosition;
		}
	}

	public static Vector3 DeviceInputPosition(int index)
	{
		return Input.mousePosition;
	}

	public static float GetMovDelta()
	{
		float delta = 0f;
		Vector2 pos0 = default(Vector2);
		Vector2 pos1 = default(Vector2);
		Vector2 delta0 = default(Vector2);
		Vector2 delta1 = default(Vector2);
		// Needs two or more touches and looks only at the first two. The x delta comes from
		// whichever touch is further right, and the y delta from whichever is higher. Example:
		// touch0 at (300,200) moving (5,2) and touch1 at (100,400) moving (-4,6) give 5 + 6 = 11,
		// so fingers spreading apart give a positive value. An ended first touch stops the loop
		// and returns 0.
		if (Input.touchCount > 1)
		{
			for (int i = 0; i < 2; i++)
			{
				Touch touch = Input.touches[i];
				if (touch.phase == TouchPhase.Ended)
				{
					break;
				}
				if (touch.phase == TouchPhase.Moved)
				{
					if (i == 0)
					{
						pos0 = touch.position;
						delta0 = touch.deltaPosition;
					}
					else
					{
						pos1 = touch.position;
						delta1 = touch.deltaPosition;
						if (pos0.x > pos1.x)
						{
							delta = delta0.x;
						}
						else
						{
							delta = delta1.x;
						}
						if (pos0.y > pos1.y)
						{
							delta += delta0.y;
						}
						else
						{
							delta += delta1.y;
						}
					}
				}
			}
		}
		return delta;
	}

	public static float DeviceGetAxisVertical
	{
		get
		{
			float axis = Input.GetAxis("Mouse X");
			return axis;
		}
	}

	public static float DeviceGetAxisHorizontal
	{
		get
		{
			float axis = Input.GetAxis("Mouse Y");
			return axis;
		}
	}

	public static bool DeviceKeyInputUp
	{
		get
		{
			// GetKeyDown is true only on the frame the key goes down, not while it is held.
			return Input.GetKeyDown(KeyCode.W) || Input.GetKeyDown(KeyCode.UpArrow);
		}
	}

	public static bool DeviceKeyInputDown
	{
		get
		{
			return Input.GetKeyDown(KeyCode.S) || Input.GetKeyDown(KeyCode.DownArrow);
		}
	}

	public static bool DeviceKeyInputLeft
	{
		get
		{
			return Input.GetKeyDown(KeyCode.A) || Input.GetKeyDown(KeyCode.LeftArrow);
		}
	}

	public static bool DeviceKeyInputRight
	{
		get
		{
			return Input.GetKeyDown(KeyCode.D) || Input.GetKeyDown(KeyCode.RightArrow);
		}
	}

	public static void Update()
	{
		InputMotion.isClick0 = false;
		if (InputMotion.DeviceInputDown(0))
		{
			InputMotion.posClick0 = InputMotion.DeviceInputPosition(0);
			InputMotion.deltaClick0 = Time.realtimeSinceStartup;
		}
		// Example: a press at 10.00 s and a release at 10.15 s, 3 px away, is a click. A release
		// at 10.25 s is not. realtimeSinceStartup ignores timeScale, so slowed game time does not
		// change the window.
		if (InputMotion.DeviceInputUp(0) && Mathf.Abs(Time.realtimeSinceStartup - InputMotion.deltaClick0) < InputMotion.clickInterval && Vector3.Distance(InputMotion.DeviceInputPosition(0), InputMotion.posClick0) < InputMotion.clickMovement)
		{
			InputMotion.isClick0 = true;
		}
		InputMotion.isClick1 = false;
		if (InputMotion.DeviceInputDown(1))
		{
			InputMotion.posClick1 = InputMotion.DeviceInputPosition(1);
			InputMotion.deltaClick1 = Time.realtimeSinceStartup;
		}
		if (InputMotion.DeviceInputUp(1) && Mathf.Abs(Time.realtimeSinceStartup - InputMotion.deltaClick1) < InputMotion.clickInterval && Vector3.Distance(InputMotion.DeviceInputPosition(1), InputMotion.posClick1) < InputMotion.clickMovement)
		{
			InputMotion.isClick1 = true;
		}
	}

	public static bool DeviceInputClick(int index)
	{
		// Indices other than 0 and 1 always give false.
		return (index == 0) ? InputMotion.IsClick0 : (index == 1 && InputMotion.IsClick1);
	}

	public static float deadZoom = 0.1f;

	public static Vector2 pos_screenTouch = Vector2.zero;

	public static float touchDeltaZoom = 20f;

	private static float deadzoom_double_buffer = 0.3f;

	private static float time_buffer = 0f;

	private static bool ifClicked = false;

	private static int click_time = 0;

	private static Vector3 posClick0 = Vector3.zero;

	private static float deltaClick0 = 0f;

	private static Vector3 posClick1 = Vector3.zero;

	private static float deltaClick1 = 0f;

	private static bool isClick0 = false;

	private static bool isClick1 = false;

	public static float clickInterval = 0.2f;

	public static float clickMovement = 5f;
}
