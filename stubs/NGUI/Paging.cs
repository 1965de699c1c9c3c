// Stand-in for NGUI's paging, drag and drawing helpers (UICenterOnChild, SpringPanel, UIDragDropItem, UIDragScrollView, UICenterOnClick, UITable, TweenRotation, UIDrawCall, UIGeometry, RealTime, NGUIMath): centring calls back at once, a drop releases over UICamera.hoveredObject, the table flags a reposition, the rotation tweens its angles, nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();
}

public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);
	public float springStrength = 8f, nextPageThreshold;
	public SpringPanel.OnFinished onFinished;
	public OnCenterCallback onCenter;
	public string btnKey, eventID; // fork
	public float offsetdis; // fork
	public bool isToggle; // fork: the centring comes from a toggle
	public GameObject centeredObject { get; private set; }

	// Centres on the child nearest this object's origin.
	public void Recenter()
	{
		Transform best = null;
		foreach (Transform t in transform)
			if (t.gameObject.activeInHierarchy && (best == null || t.localPosition.sqrMagnitude < best.localPosition.sqrMagnitude)) best = t;
		if (best != null) CenterOn(best);
	}

	public void CenterOn(Transform target)
	{
		centeredObject = target != null ? target.gameObject : null;
		if (isToggle) isToggle = false; // fork: a centring asked for by a toggle does not call onCenter back
		else onCenter?.Invoke(centeredObject);
		onFinished?.Invoke();
	}
}

public class UIDragDropItem : MonoBehaviour
{
	void OnDrag(Vector2 delta) { transform.localPosition += new Vector3(delta.x, delta.y, 0f); }
	void OnDragEnd() { OnDragDropRelease(UICamera.hoveredObject); }
	protected virtual void OnDragDropRelease(GameObject surface) { }
}

public class UITable : UIWidgetContainer
{
	public bool repositionNow;
}

public class TweenRotation : UITweener
{
	public Vector3 from, to;
	protected override void OnUpdate(float factor, bool isFinished) { transform.localRotation = Quaternion.Euler(Vector3.Lerp(from, to, factor)); }
}

public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView;
}

public class UIDrawCall
{
	public int renderQueue;
}

public class UIGeometry
{
	public List<Vector3> verts = new List<Vector3>();
	public List<Vector2> uvs = new List<Vector2>();
	public List<Color> cols = new List<Color>();
	public void ApplyTransform(Matrix4x4 widgetToPanel) { }
}

public static class RealTime
{
	public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}

public static class NGUIMath
{
	public static float SpringLerp(float from, float to, float strength, float deltaTime)
	{
		if (deltaTime > 1f) deltaTime = 1f;
		int ms = Mathf.RoundToInt(deltaTime * 1000f);
		deltaTime = 0.001f * strength;
		for (int i = 0; i < ms; ++i) from = Mathf.Lerp(from, to, deltaTime);
		return from;
	}

	public static Rect ConvertToTexCoords(Rect rect, int width, int height)
	{
		if (width == 0 || height == 0) return rect;
		return new Rect(rect.xMin / width, 1f - rect.yMax / height, rect.width / width, rect.height / height);
	}
}

public class UICenterOnClick : MonoBehaviour
{
	void OnClick()
	{
		var center = NGUITools.FindInParents<UICenterOnChild>(gameObject);
		if (center != null) center.CenterOn(transform);
	}
}
