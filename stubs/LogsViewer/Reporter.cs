// Stand-in for the Unity Logs Viewer's Reporter: a component that raises onGUIStateChange when its log window is shown or hidden (no window is drawn here).
public class Reporter : UnityEngine.MonoBehaviour
{
	bool shown;
	public event System.Action<bool> onGUIStateChange;

	public bool show
	{
		get { return shown; }
		set { if (shown == value) return; shown = value; onGUIStateChange?.Invoke(value); }
	}
}
