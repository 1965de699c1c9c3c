/*
 * Each frame, points the child arrow sprite along the joystick direction and shows it only while
 * the stick is pressed, off-centre and allowed to move; otherwise the arrow is unrotated and
 * hidden.
 */
using UnityEngine;
using System;
using DG.Tweening;
using Callback = System.Action;
using SLua;

public class CJoyArrow : MonoBehaviour
{
	public UISprite arrowSprite;
	void Start ()
	{
		arrowSprite = GetComponentInChildren<UISprite> ();
	}

	void Update ()
	{
		CJoySystem joy = CJoySystem.getInstance ();
		if (!joy.IsActive) {
			return;
		}
		if (joy.IsPress && joy.IsCanMove) {
			if (joy.Direction != Vector3.zero) {
				// Vector3.Angle is unsigned, so the sign comes from x; for example, direction
				// (1,0,0) gives 90, which is negated to -90 and turns the upward arrow clockwise
				// to point right.
				float angle = Vector3.Angle (Vector3.up, joy.Direction) * (joy.Direction.x < 0 ? 1 : -1);
				transform.localEulerAngles = Vector3.zero;
				transform.Rotate (Vector3.forward, angle);
			}
		} else {
			if (transform.localEulerAngles != Vector3.zero) {
				transform.localEulerAngles = Vector3.zero;
			}
		}
		float a = joy.IsPress && joy.Direction != Vector3.zero && joy.IsCanMove ? 1 : 0;
		if (arrowSprite.alpha != a) {
			arrowSprite.alpha = a;
		}
	}
}
