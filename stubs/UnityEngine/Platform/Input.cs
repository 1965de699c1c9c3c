// Stand-in for UnityEngine.Input, KeyCode, Touch and TouchPhase: the mouse, keys, wheel and touches are those the host reports (Host.mousePosition,
// Host.mouseButtons, Host.keys, Host.mouseScroll, Host.touches); a press or release is a change since the last frame, and the axes read
// are Unity's default mouse axes (the movement or the wheel's turn this frame, times 0.1).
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
		public static Touch[] touches => Host.touches.ToArray();
		public static int touchCount => Host.touches.Count;

		public static Touch GetTouch(int index) => Host.touches[index];
		public static float GetAxis(string axisName)
		{
			switch (axisName)
			{
				case "Mouse X": return (Host.mousePosition.x - Host.lastMousePosition.x) * 0.1f;
				case "Mouse Y": return (Host.mousePosition.y - Host.lastMousePosition.y) * 0.1f;
				case "Mouse ScrollWheel": return Host.mouseScroll * 0.1f;
				default: return 0f;
			}
		}
		public static bool GetKey(KeyCode key) => Host.keys.Contains(key);
		public static bool GetKeyDown(KeyCode key) => Host.keys.Contains(key) && !Host.lastKeys.Contains(key);
		public static bool GetMouseButton(int button) => Host.mouseButtons[button];
		public static bool GetMouseButtonDown(int button) => Host.mouseButtons[button] && !Host.lastMouseButtons[button];
		public static bool GetMouseButtonUp(int button) => !Host.mouseButtons[button] && Host.lastMouseButtons[button];
	}
}
