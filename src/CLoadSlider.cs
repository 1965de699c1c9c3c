/*
 * Keeps one lazily created instance that opens the "ui_loadSlider" loading screen through
 * CMonUIManager and passes progress values to the UILoadProgress on its "Container_Mask" child.
 * CreateLoadSliderUI must run before progress becomes visible. Until then UpdateProgress only
 * records the value in m_lastProgress. CloseLoadSliderUI destroys the UI and resets that memory
 * for the next load.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class CLoadSlider
{
	public static CLoadSlider Instance()
	{
		if (CLoadSlider.g_instance == null)
		{
			CLoadSlider.g_instance = new CLoadSlider();
		}
		return CLoadSlider.g_instance;
	}

	public bool Exists()
	{
		return !string.IsNullOrEmpty(this.m_uiName) && CMonUIManager.getInstance().getGameObject(this.m_uiName, this.m_uiName) != null;
	}

	public bool CreateLoadSliderUI()
	{
		// Returns false when the UI is already open, so a repeated call never builds a second
		// copy.
		if (!string.IsNullOrEmpty(this.m_uiName) && CMonUIManager.getInstance().getGameObject(this.m_uiName, this.m_uiName) != null)
		{
			return false;
		}
		if (string.IsNullOrEmpty(this.m_uiName))
		{
			return false;
		}
		CMonUIManager.getInstance().createUISync(this.m_uiName, this.m_uiName, "Container_Mask", null, null);
		GameObject container = CMonUIManager.getInstance().getGameObject(this.m_uiName, "Container_Mask");
		// Scale and position are reset so the mask container fills its parent however the prefab
		// was saved.
		container.transform.localScale = Vector3.one;
		container.transform.localPosition = Vector3.zero;
		// An existing UILoadProgress is reused, and one is added only when the prefab lacks it.
		this.m_uiLoadProgress = container.GetComponent<UILoadProgress>();
		if (this.m_uiLoadProgress == null)
		{
			this.m_uiLoadProgress = container.AddComponent<UILoadProgress>();
		}
		return true;
	}

	public void CloseLoadSliderUI()
	{
		CMonUIManager.getInstance().destoryUI(this.m_uiName, null, null);
		this.m_uiLoadProgress = null;
		// Without this reset, the next loading session would stay pinned at the previous session's
		// highest value.
		this.m_lastProgress = 0f;
	}

	public void UpdateProgress(float curVal, float totalVal, float rate = 1f)
	{
		// Example: cur 3, total 4, rate 0.5 gives 0.375. If m_lastProgress is already 0.5, 0.5 is
		// kept, because the bar never moves back. Values above 1 are clamped, and a positive
		// curVal over a total of 0 gives infinity, which becomes 1.
		float progress = curVal / totalVal * rate;
		if (progress > 1f)
		{
			progress = 1f;
		}
		else if (this.m_lastProgress > progress)
		{
			progress = this.m_lastProgress;
		}
		this.m_lastProgress = progress;
		if (this.m_uiLoadProgress != null)
		{
			this.m_uiLoadProgress.updateProgress(progress);
		}
	}

	public void UpdateProgress(float rate)
	{
		// Unlike the three-argument overload, this skips the clamp and the never-go-back memory.
		this.m_uiLoadProgress.updateProgress(rate);
	}

	public void UpdateProgressReal(float rate)
	{
		this.m_uiLoadProgress.updateProgressReal(rate);
	}

	public void SetTextureBg(string textureName, int loadType)
	{
		UITexture bgTexture = CMonUIManager.getInstance().getComponent("ui_bg", this.m_uiName, "UITexture") as UITexture;
		if (bgTexture != null)
		{
			bgTexture.m_loadType = loadType;
			bgTexture.textureName = textureName;
		}
	}

	public void SetTextTips(string strTips)
	{
		UILabel tipsLabel = CMonUIManager.getInstance().getComponent("ui_lbTips", this.m_uiName, "UILabel") as UILabel;
		if (tipsLabel != null)
		{
			tipsLabel.text = strTips;
		}
	}

	public UILoadProgress GetProgressComp()
	{
		return this.m_uiLoadProgress;
	}

	private static CLoadSlider g_instance;

	private string m_uiName = "ui_loadSlider";

	private float m_lastProgress;

	private UILoadProgress m_uiLoadProgress;
}
