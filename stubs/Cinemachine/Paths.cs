// Stand-in for Cinemachine's paths (CinemachinePathBase, CinemachineSmoothPath) and the project's CinemachineDollyCartLock: a path runs straight from waypoint to waypoint in the path's space; the cart sets its position (and, unless locked, its rotation) from its path.
using System.Collections.Generic;
using UnityEngine;

namespace Cinemachine
{
	public abstract class CinemachinePathBase : MonoBehaviour
	{
		public enum PositionUnits { PathUnits, Distance, Normalized }
		protected abstract List<Vector3> Points { get; }
		public float PathLength
		{
			get { float d = 0; var p = Points; for (int i = 1; i < p.Count; i++) d += Vector3.Distance(p[i - 1], p[i]); return d; }
		}
		float ToDistance(float pos, PositionUnits units)
		{
			if (units == PositionUnits.Normalized) return pos * PathLength;
			if (units == PositionUnits.Distance) return pos;
			var p = Points;
			float d = 0;
			for (int i = 1; i < p.Count && pos > 0; i++, pos--) d += Vector3.Distance(p[i - 1], p[i]) * Mathf.Min(1, pos);
			return d;
		}
		public float StandardizeUnit(float pos, PositionUnits units)
		{
			float max = units == PositionUnits.Distance ? PathLength : units == PositionUnits.Normalized ? 1 : Mathf.Max(0, Points.Count - 1);
			return Mathf.Clamp(pos, 0, max);
		}
		// The segment at the distance along the path and how far into it.
		int Segment(float dist, out float t)
		{
			var p = Points;
			t = 0;
			for (int i = 1; i < p.Count; i++)
			{
				float l = Vector3.Distance(p[i - 1], p[i]);
				if (dist <= l || i == p.Count - 1) { t = l > 0 ? Mathf.Clamp01(dist / l) : 0; return i; }
				dist -= l;
			}
			return 0;
		}
		public Vector3 EvaluatePositionAtUnit(float pos, PositionUnits units)
		{
			var p = Points;
			if (p.Count == 0) return transform.position;
			int i = Segment(ToDistance(pos, units), out float t);
			return transform.TransformPoint(i == 0 ? p[0] : Vector3.Lerp(p[i - 1], p[i], t));
		}
		public Quaternion EvaluateOrientationAtUnit(float pos, PositionUnits units)
		{
			var p = Points;
			int i = Segment(ToDistance(pos, units), out _);
			return i == 0 ? transform.rotation : Quaternion.LookRotation(transform.rotation * (p[i] - p[i - 1]));
		}
	}

	public class CinemachineSmoothPath : CinemachinePathBase
	{
		[System.Serializable]
		public struct Waypoint
		{
			public Vector3 position;
			/// <summary>
			/// Roll is stored, but nothing in this stub reads it. Cinemachine's smooth path uses it
			/// to roll the orientation about the path's tangent.
			/// </summary>
			public float roll;
		}
		public Waypoint[] m_Waypoints = new Waypoint[0];
		protected override List<Vector3> Points => new List<Waypoint>(m_Waypoints).ConvertAll(w => w.position);
	}

	public class CinemachineDollyCartLock : MonoBehaviour
	{
		public enum UpdateMethod { Update, FixedUpdate, LateUpdate }
		public CinemachinePathBase m_Path;
		public UpdateMethod m_UpdateMethod = UpdateMethod.Update;
		public CinemachinePathBase.PositionUnits m_PositionUnits = CinemachinePathBase.PositionUnits.Distance;
		public float m_Speed;
		public float m_Position;
		public bool m_LockRotation;

		void FixedUpdate() { if (m_UpdateMethod == UpdateMethod.FixedUpdate) Move(Time.deltaTime); }
		void Update() { if (m_UpdateMethod == UpdateMethod.Update) Move(Time.deltaTime); }
		void LateUpdate() { if (m_UpdateMethod == UpdateMethod.LateUpdate) Move(Time.deltaTime); }
		void Move(float dt)
		{
			if (m_Path == null) return;
			m_Position = m_Path.StandardizeUnit(m_Position + m_Speed * dt, m_PositionUnits);
			transform.position = m_Path.EvaluatePositionAtUnit(m_Position, m_PositionUnits);
			if (!m_LockRotation) transform.rotation = m_Path.EvaluateOrientationAtUnit(m_Position, m_PositionUnits);
		}
	}
}
