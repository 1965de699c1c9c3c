/*
 * Draws a black bar, width/2 by width*2 pixels, vertically centred on the left or right screen
 * edge to show a simulated safe area. Open keeps one persistent object named "SimulationSafeArea"
 * and Close destroys it.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class CSimulationSafeArea : MonoBehaviour
{
	public int width = 90;
	public ScreenOrientation orientation;

	Texture2D texture;

	void Start()
	{
		// Example: width 90 gives a 45 by 180 texture.
		texture = new Texture2D(width / 2, width * 2);
		for (int i = 0; i < texture.width; i++)
		{
			for (int j = 0; j < texture.height; j++)
			{
				texture.SetPixel(i, j, Color.black);
			}
		}
	}

	void OnGUI()
    {
		// Orientations other than the two landscape ones draw nothing.
		if (orientation == ScreenOrientation.LandscapeLeft)
		{
			GUI.DrawTexture(new Rect(0, Screen.height / 2 - texture.height / 2, texture.width, texture.height), texture, ScaleMode.StretchToFill, false, 0f, Color.black, 0f, 0f);
            return;
		}
		if (orientation == ScreenOrientation.LandscapeRight)
		{
			GUI.DrawTexture(new Rect(Screen.width - texture.width, Screen.height / 2 - texture.height / 2, texture.width, texture.height), texture, ScaleMode.StretchToFill, false, 0f, Color.black, 0f, 0f);
		}
	}

	public static void Open(int width, ScreenOrientation orientation, bool overwrite)
	{
		var go = GameObject.Find("SimulationSafeArea");
		if (go != null)
		{
			// Without overwrite, an existing bar keeps its old width and orientation, and the new
			// arguments are ignored.
			if (overwrite)
            {
				// Destroy takes effect at the end of the frame, so go is cleared by hand here,
				// which makes the block below build a fresh object straight away.
				Destroy(go);
				go = null;
			}
		}

		if (go == null)
		{
			go = new GameObject("SimulationSafeArea");
			DontDestroyOnLoad(go);
			var comp = go.AddComponent<CSimulationSafeArea>();
			comp.width = width;
			comp.orientation = orientation;
        }
	}

	public static void Close()
    {
		var go = GameObject.Find("SimulationSafeArea");
		if (go != null)
			Destroy(go);
    }
}
