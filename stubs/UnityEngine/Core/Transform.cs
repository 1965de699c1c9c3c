// Stand-in for UnityEngine.Transform/RectTransform (+Space): hierarchy and local/world position, rotation and scale with real math.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class Transform : Component, IEnumerable
	{
		Transform par;
		internal List<Transform> children = new List<Transform>();
		Vector3 lp, ls = Vector3.one;
		Quaternion lr = Quaternion.identity;

		public Vector3 localPosition { get { return lp; } set { lp = value; } }
		public Quaternion localRotation { get { return lr; } set { lr = value; } }
		public Vector3 localScale { get { return ls; } set { ls = value; } }
		public Vector3 localEulerAngles { get { return lr.eulerAngles; } set { lr = Quaternion.Euler(value); } }
		public Vector3 position
		{
			get { return par == null ? lp : par.localToWorldMatrix.MultiplyPoint3x4(lp); }
			set { lp = par == null ? value : par.worldToLocalMatrix.MultiplyPoint3x4(value); }
		}
		public Quaternion rotation
		{
			get { return par == null ? lr : par.rotation * lr; }
			set { lr = par == null ? value : Quaternion.Inverse(par.rotation) * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 lossyScale { get { return par == null ? ls : Vector3.Scale(par.lossyScale, ls); } }
		public Matrix4x4 localToWorldMatrix
		{
			get
			{
				var m = Matrix4x4.TRS(lp, lr, ls);
				return par == null ? m : par.localToWorldMatrix * m;
			}
		}
		public Matrix4x4 worldToLocalMatrix { get { return localToWorldMatrix.inverse; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
		/// <summary>
		/// right and up are read-only in this stub, while Unity's Transform also lets both be set.
		/// </summary>
		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		public Vector3 TransformPoint(Vector3 p) { return localToWorldMatrix.MultiplyPoint3x4(p); }
		public Vector3 InverseTransformPoint(Vector3 p) { return worldToLocalMatrix.MultiplyPoint3x4(p); }

		public void Rotate(Vector3 eulers) { Rotate(eulers, Space.Self); }
		public void Rotate(Vector3 eulers, Space relativeTo) { Turn(Quaternion.Euler(eulers), relativeTo); }
		public void Rotate(float xAngle, float yAngle, float zAngle) { Turn(Quaternion.Euler(xAngle, yAngle, zAngle), Space.Self); }
		public void Rotate(Vector3 axis, float angle, Space relativeTo = Space.Self) { Turn(Quaternion.AngleAxis(angle, axis), relativeTo); }
		void Turn(Quaternion q, Space relativeTo)
		{
			if (relativeTo == Space.Self) lr = lr * q;
			else rotation = q * rotation;
		}
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			var q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}
		public void LookAt(Transform target) { LookAt(target.position, Vector3.up); }
		public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }
		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			var d = worldPosition - position;
			if (d.sqrMagnitude > 1e-12f) rotation = Quaternion.LookRotation(d, worldUp);
		}

		public Transform parent { get { return par; } set { SetParent(value, true); } }
		public Transform root { get { var t = this; while (t.par != null) t = t.par; return t; } }
		public void SetParent(Transform p) { SetParent(p, true); }
		public void SetParent(Transform p, bool worldPositionStays)
		{
			if (p == (object)par) return;
			for (var t = p; t != null; t = t.par) if (t == (object)this) { Debug.LogError("SetParent would make a cycle"); return; }
			var was = Host.ActiveStates(gameObject);
			Vector3 wp = position, sc = lossyScale;
			Quaternion wr = rotation;
			par?.children.Remove(this);
			par = p;
			p?.children.Add(this);
			if (worldPositionStays)
			{
				position = wp;
				rotation = wr;
				Vector3 ps = p == null ? Vector3.one : p.lossyScale;
				ls = new Vector3(ps.x != 0 ? sc.x / ps.x : sc.x, ps.y != 0 ? sc.y / ps.y : sc.y, ps.z != 0 ? sc.z / ps.z : sc.z);
			}
			Host.ApplyActiveStates(was);
		}
		internal void Detach() { par?.children.Remove(this); par = null; }
		internal void TakeOver(Transform old)
		{
			lp = old.lp; lr = old.lr; ls = old.ls;
			par = old.par;
			if (par != null) par.children[par.children.IndexOf(old)] = this;
			children = old.children;
			foreach (var c in children) c.par = this;
		}

		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }
		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
		public Transform FindChild(string name) { return Find(name); }
		public Transform Find(string n)
		{
			int s = n.IndexOf('/');
			string first = s < 0 ? n : n.Substring(0, s);
			foreach (var c in children)
			{
				if (c.name != first) continue;
				var r = s < 0 ? c : c.Find(n.Substring(s + 1));
				if (r != null) return r;
			}
			return null;
		}
	}

	public partial class RectTransform : Transform { }
}
