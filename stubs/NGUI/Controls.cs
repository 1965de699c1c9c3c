// Stand-in for NGUI's controls (UIButton, UIProgressBar/UISlider, UIToggle, UIPopupList, UIInput, UIScrollView, UIGrid, UISpriteAnimation): their values and settings; UIGrid lays its children out.
using System.Collections.Generic;
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour { }

public class UIButtonColor : UIWidgetContainer
{
	public Color defaultColor = Color.white;
}

public class UIButton : UIButtonColor
{
	public string normalSprite;
	public string btnKey, eventID; // fork: the key and event the button stands for
}

public class UIProgressBar : UIWidgetContainer
{
	public List<EventDelegate> onChange = new List<EventDelegate>();
	[SerializeField] float mValue = 1f;
	public float value { get { return mValue; } set { Set(value, true); } }
	public void Set(float value, bool notify = true) // fork: notify picks whether onChange runs
	{
		value = Mathf.Clamp01(value);
		if (mValue == value) return;
		mValue = value;
		// onChange runs here whether or not the bar is active, and UIProgressBar.current is not
		// set. NGUI runs it only while the bar is active, with current pointing at this bar.
		if (notify) EventDelegate.Execute(onChange);
	}
}

public class UISlider : UIProgressBar
{
	public bool isColliderEnabled { get { var c = GetComponent<Collider>(); return c != null && c.enabled; } }
	// A pan (keys or pad) steps the value by an eighth.
	public void OnPan(Vector2 delta) { if (enabled && isColliderEnabled && delta.x != 0f) value += delta.x > 0f ? 0.125f : -0.125f; }
}

public class UIToggle : UIWidgetContainer
{
	public static UIToggle current;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	[SerializeField] bool mValue;
	public bool value
	{
		get { return mValue; }
		set
		{
			if (mValue == value) return;
			mValue = value;
			var was = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = was;
		}
	}
}

public class UIPopupList : UIWidgetContainer
{
	public static UIPopupList current;
	public List<string> items = new List<string>();
	public List<EventDelegate> onChange = new List<EventDelegate>();
	[SerializeField] string mSelectedItem;
	public string value
	{
		get { return mSelectedItem; }
		set
		{
			if (mSelectedItem == value) return;
			mSelectedItem = value;
			var was = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = was;
		}
	}
	public void Clear() { items.Clear(); }
}

public class UIInput : MonoBehaviour
{
	public string value = "";
	public bool isSelected, selectAllTextOnFocus = true;
}

public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
	public Movement movement = Movement.Horizontal;
	public float scrollX, scrollY; // fork: scroll amounts
	public UIProgressBar horizontalScrollBar;
	/// <summary>
	/// Only the horizontal bar is reset to 0 here. NGUI's ResetPosition moves the content back to
	/// its start along both axes.
	/// </summary>
	public void ResetPosition() { if (horizontalScrollBar != null) horizontalScrollBar.value = 0f; }
}

public class UISpriteAnimation : MonoBehaviour
{
	public string namePrefix = "";
}

public class UIGrid : UIWidgetContainer
{
	public enum Arrangement { Horizontal, Vertical }
	public Arrangement arrangement = Arrangement.Horizontal;
	public int maxPerLine;
	public float cellWidth = 200f, cellHeight = 200f;
	public bool repositionNow;

	void Start() { Reposition(); }
	void Update() { if (repositionNow) Reposition(); }

	public void Reposition()
	{
		repositionNow = false;
		int i = 0;
		foreach (Transform t in transform)
		{
			if (!t.gameObject.activeSelf) continue;
			int line = maxPerLine > 0 ? i / maxPerLine : 0, pos = maxPerLine > 0 ? i % maxPerLine : i;
			t.localPosition = arrangement == Arrangement.Horizontal
				? new Vector3(pos * cellWidth, -line * cellHeight, t.localPosition.z)
				: new Vector3(line * cellWidth, -pos * cellHeight, t.localPosition.z);
			i++;
		}
	}
}

// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
public class TypewriterEffect : MonoBehaviour { }
public class UIButtonActivate : MonoBehaviour { }
public class UIButtonKeys : MonoBehaviour { }
public class UIButtonMessage : MonoBehaviour { }
public class UIButtonOffset : MonoBehaviour { }
public class UIButtonRotation : MonoBehaviour { }
public class UIButtonScale : MonoBehaviour { }
public class UIDragObject : MonoBehaviour { }
public class UIEventTrigger : MonoBehaviour { }
public class UIPlayTween : MonoBehaviour { }
public class UIToggledComponents : MonoBehaviour { }
public class UIToggledObjects : MonoBehaviour { }
public class UIWrapContent : MonoBehaviour { }
public class UIScrollBar : UIProgressBar { }
