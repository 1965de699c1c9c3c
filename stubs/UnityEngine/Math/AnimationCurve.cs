// Stand-in for UnityEngine.AnimationCurve/Keyframe/WrapMode: keyed curves evaluated with hermite interpolation.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	/// <summary>
	/// This Keyframe has no weights or weighted mode, unlike Unity's, so Evaluate always treats
	/// each segment as a plain unweighted hermite curve.
	/// </summary>
	public struct Keyframe
	{
		public float time, value, inTangent, outTangent;
		public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = outTangent = 0; }
		public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
	}

	public class AnimationCurve
	{
		List<Keyframe> k = new List<Keyframe>();
		public WrapMode preWrapMode = WrapMode.ClampForever, postWrapMode = WrapMode.ClampForever;
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
		public int length => k.Count;
		public Keyframe[] keys { get { return k.ToArray(); } set { k = new List<Keyframe>(value); k.Sort((a, b) => a.time.CompareTo(b.time)); } }
		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float s = timeEnd != timeStart ? (valueEnd - valueStart) / (timeEnd - timeStart) : 0;
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0, s), new Keyframe(timeEnd, valueEnd, s, 0));
		}
		public int AddKey(float time, float value)
		{
			int i = AddKey(new Keyframe(time, value));
			if (i < 0) return i;
			for (int j = Math.Max(0, i - 1); j <= Math.Min(k.Count - 1, i + 1); j++) Smooth(j);
			return i;
		}
		public int AddKey(Keyframe key)
		{
			int i = 0;
			while (i < k.Count && k[i].time < key.time) i++;
			if (i < k.Count && k[i].time == key.time) return -1;
			k.Insert(i, key);
			return i;
		}
		void Smooth(int i)
		{
			var c = k[i];
			float t = 0;
			if (i > 0 && i < k.Count - 1)
			{
				Keyframe p = k[i - 1], n = k[i + 1];
				if ((c.value - p.value) * (n.value - c.value) > 0) t = (n.value - p.value) / (n.time - p.time);
			}
			c.inTangent = c.outTangent = t;
			k[i] = c;
		}
		public float Evaluate(float time)
		{
			int n = k.Count;
			if (n == 0) return 0;
			float t0 = k[0].time, t1 = k[n - 1].time, len = t1 - t0;
			if (n == 1 || len <= 0) return k[0].value;
			if (time < t0 || time > t1)
			{
				WrapMode m = time < t0 ? preWrapMode : postWrapMode;
				if (m == WrapMode.Loop) time = t0 + Mathf.Repeat(time - t0, len);
				else if (m == WrapMode.PingPong) time = t0 + Mathf.PingPong(time - t0, len);
				else return time < t0 ? k[0].value : k[n - 1].value;
			}
			int i = 1;
			while (i < n - 1 && k[i].time < time) i++;
			Keyframe a = k[i - 1], b = k[i];
			float dt = b.time - a.time;
			if (dt <= 0) return b.value;
			if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent)) return time < b.time ? a.value : b.value;
			float s = (time - a.time) / dt, s2 = s * s, s3 = s2 * s;
			return (2 * s3 - 3 * s2 + 1) * a.value + (s3 - 2 * s2 + s) * dt * a.outTangent + (-2 * s3 + 3 * s2) * b.value + (s3 - s2) * dt * b.inTangent;
		}
	}
}
