// Stand-in for DOTween (DG.Tweening): DOTween.To, Material.DOFloat/DOColor/DOKill, SetEase, OnComplete, Complete and Kill; a tween reads its start on its first frame and moves to its end value over its duration.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);
	public delegate void TweenCallback();
	/// <summary>
	/// This stub has only six eases, numbered from Linear = 0. In DOTween, Unset is 0, Linear is 1,
	/// and many other eases lie between these. An ease passed as a number, as a script binding may
	/// pass it, therefore picks a different curve here.
	/// </summary>
	public enum Ease { Linear, InQuad, OutQuad, InOutQuad, InBounce, OutBounce }

	public abstract class Tween
	{
		internal object target;
		internal float duration, elapsed;
		internal Ease ease = Ease.OutQuad;
		internal TweenCallback onComplete;
		internal bool started, active = true;
		internal abstract void Begin();
		internal abstract void Apply(float t);

		internal void Step(float dt)
		{
			if (!started) { started = true; Begin(); }
			elapsed += dt;
			if (elapsed < duration) Apply(Eval(ease, elapsed / duration));
			else Complete();
		}

		public void Complete()
		{
			if (!active) return;
			if (!started) { started = true; Begin(); }
			active = false;
			Apply(1f);
			onComplete?.Invoke();
		}

		public void Kill(bool complete = false) { if (complete) Complete(); active = false; }

		static float Eval(Ease e, float t)
		{
			switch (e)
			{
				case Ease.Linear: return t;
				case Ease.InQuad: return t * t;
				case Ease.InOutQuad: return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
				case Ease.InBounce: return 1f - Bounce(1f - t);
				case Ease.OutBounce: return Bounce(t);
				default: return 1f - (1f - t) * (1f - t);
			}
		}

		static float Bounce(float t)
		{
			const float n = 7.5625f, d = 2.75f;
			if (t < 1f / d) return n * t * t;
			if (t < 2f / d) { t -= 1.5f / d; return n * t * t + 0.75f; }
			if (t < 2.5f / d) { t -= 2.25f / d; return n * t * t + 0.9375f; }
			t -= 2.625f / d;
			return n * t * t + 0.984375f;
		}
	}

	public abstract class Tweener : Tween { }

	sealed class Tweener<T> : Tweener
	{
		readonly Func<T> get;
		readonly Action<T> set;
		readonly Func<T, T, float, T> lerp;
		readonly T end;
		T start;
		internal Tweener(Func<T> get, Action<T> set, T end, float duration, Func<T, T, float, T> lerp)
		{
			this.get = get; this.set = set; this.end = end; this.duration = duration; this.lerp = lerp;
		}
		internal override void Begin() { start = get(); }
		internal override void Apply(float t) { set(t >= 1f ? end : lerp(start, end, t)); }
	}

	public static class DOTween
	{
		static readonly List<Tween> tweens = new List<Tween>();
		static GameObject driver;

		public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			return Add(new Tweener<float>(() => getter(), x => setter(x), endValue, duration, (a, b, t) => a + (b - a) * t), null);
		}

		internal static Tweener Add(Tweener t, object target)
		{
			if (driver == null)
			{
				tweens.Clear();
				driver = new GameObject("[DOTween]", typeof(Driver));
				UnityEngine.Object.DontDestroyOnLoad(driver);
			}
			t.target = target;
			tweens.Add(t);
			return t;
		}

		internal static int Kill(object target, bool complete)
		{
			int n = 0;
			foreach (var t in tweens.ToArray())
				if (t.active && Equals(t.target, target)) { t.Kill(complete); n++; }
			return n;
		}

		sealed class Driver : MonoBehaviour
		{
			void Update()
			{
				foreach (var t in tweens.ToArray()) if (t.active) t.Step(Time.deltaTime);
				tweens.RemoveAll(t => !t.active);
			}
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOFloat(this Material target, float endValue, string property, float duration)
		{
			return DOTween.Add(new Tweener<float>(() => target.GetFloat(property), x => target.SetFloat(property, x), endValue, duration, (a, b, t) => a + (b - a) * t), target);
		}

		public static Tweener DOColor(this Material target, Color endValue, string property, float duration)
		{
			return DOTween.Add(new Tweener<Color>(() => target.GetColor(property), x => target.SetColor(property, x), endValue, duration, Color.Lerp), target);
		}

		public static int DOKill(this Material target, bool complete = false) { return DOTween.Kill(target, complete); }
	}

	// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
	public static class TweenExtensions { }
}

namespace DG.Tweening.Core
{
	// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
	public static class DOTweenUtils { }
	/// <summary>
	/// This is a plain class in this stub, unlike DOTween's DOTweenSettings, which is a
	/// ScriptableObject asset.
	/// </summary>
	public class DOTweenSettings { }
}
