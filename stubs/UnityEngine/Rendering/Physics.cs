// Stand-in for UnityEngine physics (colliders, CharacterController, Physics, RaycastHit): no physics world. A ray cast tests the enabled colliders
// of the active objects on the mask's layers (boxes; capsules and character controllers upright along their object's up) and gives the nearest
// hit; as in Unity, a ray that starts inside a collider misses it. Nothing blocks CharacterController.Move.
namespace UnityEngine
{
	[System.Flags]
	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

	public struct RaycastHit
	{
		public Vector3 point, normal;
		public Collider collider;
		public Transform transform => collider != null ? collider.transform : null;
	}

	public class Collider : Component
	{
		public bool enabled = true;
		// How far along the ray it enters this collider, and the normal there; infinity when it does not.
		internal virtual float Cast(Ray ray, out Vector3 normal) { normal = Vector3.zero; return float.PositiveInfinity; }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center, size = Vector3.one;
		// The slabs between the box's faces, in its own space; the ray enters through the face of the last slab it enters.
		internal override float Cast(Ray ray, out Vector3 normal)
		{
			normal = Vector3.zero;
			Vector3 o = transform.InverseTransformPoint(ray.origin) - center, d = transform.InverseTransformPoint(ray.origin + ray.direction) - center - o;
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				float oi = i == 0 ? o.x : i == 1 ? o.y : o.z, di = i == 0 ? d.x : i == 1 ? d.y : d.z;
				float half = Mathf.Abs(i == 0 ? size.x : i == 1 ? size.y : size.z) / 2;
				if (di == 0)
				{
					if (Mathf.Abs(oi) > half) return float.PositiveInfinity;
					continue;
				}
				float t1 = (-half - oi) / di, t2 = (half - oi) / di;
				if (Mathf.Min(t1, t2) > near)
				{
					near = Mathf.Min(t1, t2);
					normal = transform.rotation * new Vector3(i == 0 ? -Mathf.Sign(di) : 0, i == 1 ? -Mathf.Sign(di) : 0, i == 2 ? -Mathf.Sign(di) : 0);
				}
				far = Mathf.Min(far, Mathf.Max(t1, t2));
			}
			return near >= 0 && near <= far ? near : float.PositiveInfinity;
		}
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f, height = 2f;
		internal override float Cast(Ray ray, out Vector3 normal) => Physics.CastCapsule(transform, center, radius, height, ray, out normal);
	}

	public class CharacterController : Collider
	{
		public Vector3 center;
		public float radius = 0.5f, height = 2f;
		internal override float Cast(Ray ray, out Vector3 normal) => Physics.CastCapsule(transform, center, radius, height, ray, out normal);
		// Nothing collides, so the whole motion is applied.
		public CollisionFlags Move(Vector3 motion)
		{
			transform.position = transform.position + motion;
			return CollisionFlags.None;
		}
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = default;
			bool hit = false;
			foreach (GameObject go in Host.objects)
			{
				if (go.destroyed || (layerMask & 1 << go.layer) == 0 || !go.activeInHierarchy) continue;
				foreach (Component c in go.comps)
				{
					if (!(c is Collider col) || !col.enabled) continue;
					float t = col.Cast(ray, out Vector3 normal);
					if (t > maxDistance) continue;
					maxDistance = t;
					hit = true;
					hitInfo = new RaycastHit { point = ray.origin + ray.direction * t, normal = normal, collider = col };
				}
			}
			return hit;
		}

		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask)
		{
			return Raycast(new Ray(start, end - start), out hitInfo, Vector3.Distance(start, end), layerMask);
		}

		// A capsule along the object's up: the side between the centres of its round ends, and the ends, scaled as Unity scales them.
		internal static float CastCapsule(Transform t, Vector3 center, float radius, float height, Ray ray, out Vector3 normal)
		{
			normal = Vector3.zero;
			Vector3 s = t.lossyScale, up = t.rotation * Vector3.up, o = ray.origin, d = ray.direction;
			float r = radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Abs(s.z)), len = Mathf.Max(0f, height * Mathf.Abs(s.y) - 2 * r);
			Vector3 a = t.TransformPoint(center) - up * (len / 2);
			// The point of the axis nearest to p; the ray misses a capsule it starts in.
			Vector3 Axis(Vector3 p) => a + up * Mathf.Clamp(Vector3.Dot(p - a, up), 0f, len);
			if (Vector3.Distance(o, Axis(o)) <= r) return float.PositiveInfinity;
			float best = float.PositiveInfinity;
			// The nearer root of |oc + d·t − its part along the axis|² = r²; on the side only between the ends.
			void Enter(Vector3 oc, Vector3 dir, bool side)
			{
				float A = Vector3.Dot(dir, dir), B = Vector3.Dot(oc, dir), h = B * B - A * (Vector3.Dot(oc, oc) - r * r);
				if (A == 0 || h < 0) return;
				float e = (-B - Mathf.Sqrt(h)) / A, y = Vector3.Dot(o - a + d * e, up);
				if (e >= 0 && e < best && (!side || y >= 0 && y <= len)) best = e;
			}
			Enter(o - a, d, false);
			Enter(o - a - up * len, d, false);
			Enter(o - a - up * Vector3.Dot(o - a, up), d - up * Vector3.Dot(d, up), true);
			if (best < float.PositiveInfinity) normal = (o + d * best - Axis(o + d * best)).normalized;
			return best;
		}
	}
}
