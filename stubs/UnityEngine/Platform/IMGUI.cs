// Stand-in for UnityEngine IMGUI (GUI, GUILayout, GUIStyle, GUIUtility) and Gizmos: headless, nothing is drawn; a GUI.Button is clicked by the host's mouse,
// layout buttons never are; styles hold their values, windows run their contents, the copy buffer is kept in memory.
namespace UnityEngine
{
	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
		public int fontSize;
		public string name = "";

		public static implicit operator GUIStyle(string str) => new GUIStyle { name = str };
	}

	public sealed class GUILayoutOption
	{
		internal readonly string type;
		internal readonly float value;
		internal GUILayoutOption(string type, float value) { this.type = type; this.value = value; }
	}

	public class GUIUtility
	{
		public static string systemCopyBuffer { get; set; } = "";
	}

	public class GUI
	{
		public delegate void WindowFunction(int id);

		// True in the frame mouse button 0 is released inside the button; GUI's y runs down from the top of the screen.
		public static bool Button(Rect position, string text)
		{
			float x = Input.mousePosition.x, y = Screen.height - Input.mousePosition.y;
			return Input.GetMouseButtonUp(0) && x >= position.xMin && x < position.xMax && y >= position.yMin && y < position.yMax;
		}
		public static void Label(Rect position, string text, GUIStyle style) { }
		public static void DragWindow() { }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect, Color color, float borderWidth, float borderRadius) { }
	}

	public class GUILayout
	{
		public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, params GUILayoutOption[] options)
		{
			func(id);
			return screenRect;
		}

		public static GUILayoutOption Width(float width) => new GUILayoutOption("width", width);
		public static GUILayoutOption Height(float height) => new GUILayoutOption("height", height);
		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) => scrollPosition;
		public static void EndScrollView() { }
		public static void FlexibleSpace() { }
		public static void Space(float pixels) { }
		public static bool Button(string text, params GUILayoutOption[] options) => false;
		public static void Label(string text, params GUILayoutOption[] options) { }
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
	}

	public sealed class Gizmos
	{
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}
}
