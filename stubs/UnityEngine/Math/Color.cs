// Stand-in for UnityEngine.Color/Color32/Gradient (+keys): RGBA colours and colour ramps evaluated over time.
using System;

namespace UnityEngine
{
	public struct Color : IEquatable<Color>
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color(float r, float g, float b) : this(r, g, b, 1f) { }
		public static Color red { get { return new Color(1, 0, 0); } }
		public static Color green { get { return new Color(0, 1, 0); } }
		public static Color blue { get { return new Color(0, 0, 1); } }
		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color black { get { return new Color(0, 0, 0); } }
		public static Color yellow { get { return new Color(1, 0.92156863f, 0.015686275f); } }
		public static Color cyan { get { return new Color(0, 1, 1); } }
		public static Color magenta { get { return new Color(1, 0, 1); } }
		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
		public static Color clear { get { return new Color(0, 0, 0, 0); } }
		public static Color Lerp(Color x, Color y, float t) { t = Mathf.Clamp01(t); return new Color(x.r + (y.r - x.r) * t, x.g + (y.g - x.g) * t, x.b + (y.b - x.b) * t, x.a + (y.a - x.a) * t); }
		public static Color operator +(Color x, Color y) { return new Color(x.r + y.r, x.g + y.g, x.b + y.b, x.a + y.a); }
		public static Color operator -(Color x, Color y) { return new Color(x.r - y.r, x.g - y.g, x.b - y.b, x.a - y.a); }
		public static Color operator *(Color x, Color y) { return new Color(x.r * y.r, x.g * y.g, x.b * y.b, x.a * y.a); }
		public static Color operator *(Color x, float f) { return new Color(x.r * f, x.g * f, x.b * f, x.a * f); }
		public static Color operator *(float f, Color x) { return x * f; }
		public static bool operator ==(Color x, Color y) { return new Vector4(x.r, x.g, x.b, x.a) == new Vector4(y.r, y.g, y.b, y.a); }
		public static bool operator !=(Color x, Color y) { return !(x == y); }
		public static implicit operator Vector4(Color c) { return new Vector4(c.r, c.g, c.b, c.a); }
		public static implicit operator Color(Vector4 v) { return new Color(v.x, v.y, v.z, v.w); }
		public bool Equals(Color o) { return r == o.r && g == o.g && b == o.b && a == o.a; }
		public override bool Equals(object o) { return o is Color c && Equals(c); }
		public override int GetHashCode() { return HashCode.Combine(r, g, b, a); }
		public override string ToString() { return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a); }
	}

	public struct Color32
	{
		public byte r, g, b, a;
		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		static byte B(float f) { return (byte)Math.Round(Mathf.Clamp01(f) * 255f); }
		public static implicit operator Color32(Color c) { return new Color32(B(c.r), B(c.g), B(c.b), B(c.a)); }
		public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
		public override string ToString() { return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a); }
	}

	public struct GradientColorKey
	{
		public Color color;
		public float time;
		public GradientColorKey(Color col, float time) { color = col; this.time = time; }
	}

	public struct GradientAlphaKey
	{
		public float alpha, time;
		public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; }
	}

	public class Gradient
	{
		GradientColorKey[] ck = { new GradientColorKey(Color.white, 0), new GradientColorKey(Color.white, 1) };
		GradientAlphaKey[] ak = { new GradientAlphaKey(1, 0), new GradientAlphaKey(1, 1) };
		public GradientColorKey[] colorKeys { get { return (GradientColorKey[])ck.Clone(); } set { ck = Sorted(value, k => k.time); } }
		public GradientAlphaKey[] alphaKeys { get { return (GradientAlphaKey[])ak.Clone(); } set { ak = Sorted(value, k => k.time); } }
		public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys) { this.colorKeys = colorKeys; this.alphaKeys = alphaKeys; }
		static T[] Sorted<T>(T[] keys, Func<T, float> time)
		{
			var a = (T[])keys.Clone();
			Array.Sort(a, (p, q) => time(p).CompareTo(time(q)));
			return a;
		}
		static float Blend<T>(T[] keys, float t, Func<T, float> time, Func<T, float> val)
		{
			if (keys.Length == 0) return 1f;
			if (t <= time(keys[0])) return val(keys[0]);
			for (int i = 1; i < keys.Length; i++)
				if (t <= time(keys[i]))
				{
					float t0 = time(keys[i - 1]), t1 = time(keys[i]);
					return Mathf.Lerp(val(keys[i - 1]), val(keys[i]), t1 > t0 ? (t - t0) / (t1 - t0) : 1f);
				}
			return val(keys[keys.Length - 1]);
		}
		/// <summary>
		/// This stub always blends linearly between keys; Unity's Gradient also has a mode property
		/// whose Fixed setting steps from key to key, and no such setting exists here.
		/// </summary>
		public Color Evaluate(float time)
		{
			time = Mathf.Clamp01(time);
			return new Color(Blend(ck, time, k => k.time, k => k.color.r), Blend(ck, time, k => k.time, k => k.color.g),
				Blend(ck, time, k => k.time, k => k.color.b), Blend(ak, time, k => k.time, k => k.alpha));
		}
	}
}
