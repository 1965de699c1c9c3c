// Stand-in for NGUI's event side (UICamera, UIRoot, UIEventListener, EventDelegate, NGUITools): settings, listeners that answer the OnClick/OnPress messages, and hierarchy helpers.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public enum ControlScheme { Mouse, Touch, Controller }
	public static ControlScheme currentScheme = ControlScheme.Mouse;
	public static Vector3 lastWorldPosition;
	public static GameObject hoveredObject; // the object under the pointer, as the host sets it
	public enum ClickNotification { None, Always, BasedOnDelta }
	public class MouseOrTouch { public ClickNotification clickNotification = ClickNotification.Always; }
	public static MouseOrTouch currentTouch = new MouseOrTouch();
	static bool notify = true;
	public bool useMouse = true, useTouch = true, useKeyboard = true, useController = true;
	public bool autoHideCursor = true;

	// The pointer is over the UI while the object under it (hoveredObject, as the host sets it) sits under a UIRoot.
	public static bool isOverUI { get { return hoveredObject != null && hoveredObject.GetComponentInParent<UIRoot>() != null; } }
	public static bool IsHighlighted(GameObject go) { return go != null && hoveredObject == go; }
	public static void ToggleNotify(bool on) { notify = on; } // fork: turns event notification on or off
}

public class UIRoot : MonoBehaviour
{
	public int manualHeight = 720, minimumHeight = 320, maximumHeight = 1536;
	/// <summary>
	/// Here the screen size plays no part: the result is always manualHeight clamped. NGUI's
	/// flexible scaling takes the height from the screen before clamping.
	/// </summary>
	public int activeHeight { get { return Mathf.Clamp(manualHeight, minimumHeight, maximumHeight); } }
}

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public VoidDelegate onClick;
	public BoolDelegate onPress;

	public VoidDelegate onDoubleClick;
	void OnClick() { onClick?.Invoke(gameObject); }
	void OnDoubleClick() { onDoubleClick?.Invoke(gameObject); }
	void OnPress(bool isPressed) { onPress?.Invoke(gameObject, isPressed); }

	public static UIEventListener Get(GameObject go)
	{
		var l = go.GetComponent<UIEventListener>();
		return l != null ? l : go.AddComponent<UIEventListener>();
	}
}

public class EventDelegate
{
	public delegate void Callback();
	readonly Callback mCallback;
	public EventDelegate(Callback call) { mCallback = call; }

	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		// Adding the same callback twice here makes it run twice on Execute. NGUI's Add returns
		// the entry already in the list instead.
		var d = new EventDelegate(callback);
		list.Add(d);
		return d;
	}

	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (var d in list.ToArray()) d.mCallback?.Invoke();
	}
}

public static class NGUITools
{
	public static GameObject AddChild(GameObject parent)
	{
		var go = new GameObject("GameObject");
		Attach(parent, go);
		return go;
	}

	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		var go = Object.Instantiate(prefab);
		go.name = prefab.name;
		Attach(parent, go);
		return go;
	}

	static void Attach(GameObject parent, GameObject go)
	{
		if (parent == null) return;
		var t = go.transform;
		t.SetParent(parent.transform, false);
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
		go.layer = parent.layer;
	}

	public static void SetActive(GameObject go, bool state) { if (go != null) go.SetActive(state); }

	public static T FindInParents<T>(GameObject go) where T : Component
	{
		return go == null ? null : go.GetComponentInParent<T>();
	}
}
