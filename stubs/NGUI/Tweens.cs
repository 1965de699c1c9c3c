// Stand-in for NGUI's tweens (UITweener, TweenPosition): the tween runs while enabled, moving its factor by the frame time, and turns itself off at the end.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method { Linear, EaseIn, EaseOut, EaseInOut }
	// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
	public enum Style { }
	public Method method = Method.Linear;
	public float duration = 1f;
	float mFactor;

	void Update()
	{
		mFactor = Mathf.Clamp01(mFactor + (duration > 0f ? Time.deltaTime / duration : 1f));
		bool done = mFactor >= 1f;
		Sample(mFactor, done);
		if (done) enabled = false;
	}

	public void Sample(float factor, bool isFinished)
	{
		float f = Mathf.Clamp01(factor);
		if (method == Method.EaseIn) f = f * f;
		else if (method == Method.EaseOut) f = 1f - (1f - f) * (1f - f);
		else if (method == Method.EaseInOut) f = f * f * (3f - 2f * f);
		OnUpdate(f, isFinished);
	}

	public void PlayForward() { enabled = true; }
	public virtual void SetStartToCurrentValue() { }
	public virtual void SetEndToCurrentValue() { }

	public static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.duration = duration;
		comp.mFactor = 0f;
		comp.enabled = true;
		return comp;
	}
	public void ResetToBeginning() { mFactor = 0f; Sample(0f, false); }

	protected virtual void OnUpdate(float factor, bool isFinished) { }
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;
	protected override void OnUpdate(float factor, bool isFinished) { transform.localPosition = Vector3.Lerp(from, to, factor); }
}

// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
public class TweenAlpha : UITweener { }
public class TweenColor : UITweener { }
public class TweenFOV : UITweener { }
public class TweenFill : UITweener { }
public class TweenHeight : UITweener { }
public class TweenOrthoSize : UITweener { }
public class TweenScale : UITweener { }
public class TweenTransform : UITweener { }
public class TweenWidth : UITweener { }
