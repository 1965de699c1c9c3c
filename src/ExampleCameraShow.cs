/*
 * Frame-rate readout. Update counts frames, and every f_UpdateInterval seconds of real time stores
 * their average rate in the static f_Fps. OnGUI writes it to the fps Text: green above 50, yellow
 * above 40, red otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExampleCameraShow : MonoBehaviour
{
    public float f_UpdateInterval = 0.5f;
    public Text fps;
    public static float f_Fps = 0;
    private float f_LastInterval;
    private int i_Frames;

    private void Awake() {

    }

    private void OnGUI()
    {
        if (f_Fps > 50)
        {
            fps.color = new Color(0, 1, 0);
        }
        else if (f_Fps > 40)
        {
            fps.color = new Color(1, 1, 0);
        }
        else
        {
            fps.color = new Color(1, 0, 0);
        }
        fps.text = "FPS:" + f_Fps.ToString("f2");
    }
    void Update()
    {
        i_Frames++;
        // realtimeSinceStartup ignores time scale. f_LastInterval starts at 0, so the first window
        // runs from startup.
        if (Time.realtimeSinceStartup > f_LastInterval + f_UpdateInterval)
        {
            f_Fps = i_Frames / (Time.realtimeSinceStartup - f_LastInterval);
            i_Frames = 0;
            f_LastInterval = Time.realtimeSinceStartup;
        }
    }
}
