/*
 * Makes the joystick float. A press on this widget moves the CJoySystem object under the finger in
 * tween mode, or to its starting point in lock mode, and activates it. When CJoySystem reports
 * input complete, the joystick is hidden for one frame and then placed back at its start. Update
 * dims the widget while idle and clears a press whose release was missed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using SLua;

[CustomLuaClass]
public class CJoySystemTween : MonoBehaviour
{
	private static CJoySystemTween mInstance;
	Vector3 mStartPos = Vector3.zero;
	bool mIsActive;
	UIWidget mMyWidget;
	bool mIsTweenMode = true;
	int mLastHandleFrame;

	public static CJoySystemTween getInstance ()
	{
		return mInstance;
	}
	void Awake(){
		if (mInstance == null) {
			mInstance = this;
		}
	}
	void Start ()
	{
		mIsActive = false;
		// Needs CJoySystem's Awake to have run first so its instance exists.
		mStartPos = CJoySystem.getInstance ().gameObject.transform.position;
		mMyWidget = GetComponent<UIWidget> ();
		StartCoroutine (ResetPress ());
	}

	IEnumerator ResetPress ()
	{
		CJoySystem.getInstance ().gameObject.SetActive (false);
		// Waits one frame with the joystick hidden before placing it back, which also reactivates
		// it; mIsActive stays false, so the next press is accepted.
		yield return 1;
		HandlePress (CCamera.getInstance ().uiCamera.WorldToScreenPoint (mStartPos));
	}

	void OnPress (bool isPress)
	{
		if (isPress && !mIsActive) {
			mIsActive = true;
			if (mIsTweenMode) {
				HandlePress (InputMotion.DeviceInputPosition (0));
			} else {
				HandlePress (CCamera.getInstance ().uiCamera.WorldToScreenPoint (mStartPos));
			}
		}
	}

	void HandlePress (Vector3 pos)
	{
		// Converts the screen point to a UI-camera world point, then zeroes local z to keep the
		// stick on the UI plane.
		CJoySystem.getInstance ().transform.position = CCamera.getInstance ().uiCamera.ScreenToWorldPoint (pos);

		CJoySystem.getInstance ().transform.localPosition = new Vector3 (CJoySystem.getInstance ().transform.localPosition.x, CJoySystem.getInstance ().transform.localPosition.y, 0);

		// Re-registered on each placement because stopInput clears it after firing.
		CJoySystem.getInstance ().onInputComplete = OnJoyComplete;

		CJoySystem.getInstance ().gameObject.SetActive (true);
		CJoySystem.getInstance ().OnEnable ();
		CJoySystem.getInstance ().Clear ();
		mLastHandleFrame = Time.frameCount;
	}

	public void OnJoyComplete ()
	{
		if (mIsActive) {
			mIsActive = false;
			if (gameObject.activeSelf)
				StartCoroutine (ResetPress ());
		}
	}

	void Update ()
	{
		bool isPress = CJoySystem.getInstance ().IsPress;
		float a = isPress ? 1 : 0.5f;
		if (mMyWidget.alpha != a) {
			mMyWidget.alpha = a;
		}

		//防止长时间未检测到input_up而导致一直显示摇杆
		if (Time.frameCount > mLastHandleFrame + 10 && Time.frameCount % 5 == 0) {
			if (mIsActive && !isPress && CJoySystem.getInstance ().transform.position != mStartPos) {
				OnJoyComplete ();
			}
		}
	}

	public void OpenTweenMode ()
	{
		mIsTweenMode = true;
	}

	public void OpenLockMode ()
	{
		mIsTweenMode = false;
	}
}
