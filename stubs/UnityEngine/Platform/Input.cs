// Stand-in for UnityEngine.Input, KeyCode, Touch and TouchPhase: a headless machine with no keyboard or touch screen; the mouse is the one the host reports (Host.mousePosition, Host.mouseButtons).
namespace UnityEngine
{
	public enum KeyCode
	{
		A = 97, D = 100, Q = 113, S = 115, W = 119,
		UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
	}

	public sealed class Input
	{
		public static Vector3 mousePosition => Host.mousePosition;
		public static Touch[] touches => new Touch[0];
		public static int touchCount => 0;

		public static Touch GetTouch(int index) => touches[index];
		public static float GetAxis(string axisName) => 0f;
		public static bool GetKey(KeyCode key) => false;
		public static bool GetKeyDown(KeyCode key) => false;
		public static bool GetMouseButton(int button) => Host.mouseButtons[button];
		public static bool GetMouseButtonDown(int button) => Host.mouseButtons[button] && !Host.lastMouseButtons[button];
		public static bool GetMouseButtonUp(int button) => !Host.mouseButtons[button] && Host.lastMouseButtons[button];
	}
}
