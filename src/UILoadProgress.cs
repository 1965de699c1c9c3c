/*
 * Animates the loading slider toward a target. updateProgress only records the target, except that
 * 1 or more snaps the bar to full. Update raises the slider by m_interval per second (default 1.5)
 * until it reaches the target, so it never moves down by itself. updateProgressReal sets the value
 * at once.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class UILoadProgress : MonoBehaviour
{
	public void updateProgress(float val)
	{
		this.m_nowProgress = val;
		if (this.m_nowProgress >= 1f && this.m_slider != null && this.m_lblLoad != null)
		{
			this.m_slider.value = 1f;
			// "{0:P}" shows the fraction as a percentage, so 1 displays as 100 percent, formatted
			// for the current culture.
			this.m_lblLoad.text = string.Format("{0:P}", this.m_slider.value);
		}
	}

	public void updateProgressReal(float val)
	{
		this.m_nowProgress = val;
		this.m_slider.value = this.m_nowProgress;
		this.m_lblLoad.text = string.Format("{0:P}", this.m_slider.value);
	}

	public void SetInterval(float interval)
	{
		this.m_interval = interval;
	}

	public void ResetInterval()
	{
		this.m_interval = UILoadProgress.INTERVAL;
	}

	private void Awake()
	{
		// A zero interval falls back to INTERVAL. At 1.5 per second, a full 0 to 1 fill takes
		// about 0.67 s.
		if (this.m_interval == 0f)
		{
			this.ResetInterval();
		}
		if (this.m_slider == null)
		{
			this.m_slider = base.gameObject.GetComponentInChildren<UISlider>();
			if (this.m_slider != null)
			{
				this.m_slider.value = this.m_nowProgress;
			}
		}
		this.m_lblLoad = (CMonUIManager.getInstance().getComponent("ui_loadLb", "ui_loadSlider", "UILabel") as UILabel);
	}

	private void Update()
	{
		if (this.IsActive && this.m_slider != null && this.m_slider.value < this.m_nowProgress)
		{
			// The step can overshoot the target by up to one frame's increment.
			this.m_slider.value += this.m_interval * Time.deltaTime;
			this.m_lblLoad.text = string.Format("{0:P}", this.m_slider.value);
		}
	}

	private UISlider m_slider;

	private UILabel m_lblLoad;

	public bool IsActive = true;

	private float m_nowProgress;

	private float m_interval;

	public static float INTERVAL = 1.5f;
}
