// Stand-in for the Unity Logs Viewer's Reporter: the component whose onGUIStateChange tells when its log window is shown or hidden (no window is drawn here, so it never is).
public class Reporter : UnityEngine.MonoBehaviour
{
	public event System.Action<bool> onGUIStateChange;
}
