// Stand-in for UnityEngine IMGUI (GUI, GUILayout, GUIStyle, GUIUtility) and Gizmos: headless, nothing is drawn; a button, GUI's or GUILayout's, is clicked by
// the host's mouse; layout places controls plainly; styles hold their values, windows run their contents, the copy buffer is kept in memory.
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
		// A plain layout: controls go top to bottom from the top-left of the window they are drawn in (the screen outside one), each one
		// line (20 px) high and as wide as the rest of its line unless a Height or Width option says otherwise; a horizontal group lays
		// its controls side by side on one line. A scroll view is a vertical group that never scrolls.
		sealed class Group
		{
			public bool horizontal;
			public float x0, y0, x, y, right, maxX, maxY;
		}
		static readonly System.Collections.Generic.List<Group> groups = new System.Collections.Generic.List<Group>();

		static Group Top => groups[groups.Count - 1];

		// The host begins each behaviour's OnGUI on the screen.
		internal static void BeginPass()
		{
			groups.Clear();
			Begin(false, 0, 0, Screen.width);
		}

		static void Begin(bool horizontal, float x, float y, float right)
		{
			groups.Add(new Group { horizontal = horizontal, x0 = x, y0 = y, x = x, y = y, right = right, maxX = x, maxY = y });
		}

		static void End()
		{
			Group g = Top;
			groups.RemoveAt(groups.Count - 1);
			Place(g.maxX - g.x0, g.maxY - g.y0);
		}

		static Rect Place(float width, float height)
		{
			Group g = Top;
			var r = new Rect(g.x, g.y, width, height);
			g.maxX = Mathf.Max(g.maxX, r.xMax);
			g.maxY = Mathf.Max(g.maxY, r.yMax);
			if (g.horizontal) g.x += width; else g.y += height;
			return r;
		}

		static Rect Next(GUILayoutOption[] options)
		{
			float width = Top.right - Top.x, height = 20;
			foreach (var o in options)
			{
				if (o.type == "width") width = o.value; else height = o.value;
			}
			return Place(width, height);
		}

		public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, params GUILayoutOption[] options)
		{
			Begin(false, screenRect.x, screenRect.y, screenRect.xMax);
			func(id);
			groups.RemoveAt(groups.Count - 1);
			return screenRect;
		}

		public static GUILayoutOption Width(float width) => new GUILayoutOption("width", width);
		public static GUILayoutOption Height(float height) => new GUILayoutOption("height", height);
		public static void BeginHorizontal(params GUILayoutOption[] options) { Begin(true, Top.x, Top.y, Top.right); }
		public static void EndHorizontal() { End(); }
		public static void BeginVertical(params GUILayoutOption[] options) { Begin(false, Top.x, Top.y, Top.right); }
		public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { BeginVertical(options); }
		public static void EndVertical() { End(); }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { BeginVertical(options); return scrollPosition; }
		public static void EndScrollView() { End(); }
		public static void FlexibleSpace() { }
		public static void Space(float pixels)
		{
			if (Top.horizontal) Top.x += pixels; else Top.y += pixels;
		}
		// True in the frame mouse button 0 is released on the button's place.
		public static bool Button(string text, params GUILayoutOption[] options) => GUI.Button(Next(options), text);
		public static void Label(string text, params GUILayoutOption[] options) { Next(options); }
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { Next(options); }
	}

	public sealed class Gizmos
	{
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}
}
