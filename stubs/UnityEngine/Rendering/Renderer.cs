// Stand-in for UnityEngine.Renderer and its kinds (MeshRenderer, SkinnedMeshRenderer, TrailRenderer): materials and settings held, nothing drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		Material[] mats = new Material[0];
		readonly HashSet<Material> own = new HashSet<Material>();
		public bool enabled = true;
		public int sortingOrder;

		public Material[] sharedMaterials { get => (Material[])mats.Clone(); set { mats = value != null ? (Material[])value.Clone() : new Material[0]; own.Clear(); } }
		public Material sharedMaterial { get => mats.Length > 0 ? mats[0] : null; set => SetFirst(value, false); }
		// Like Unity, reading material(s) replaces shared materials with copies of this renderer's own.
		public Material material
		{
			get { if (mats.Length == 0) return null; Own(0); return mats[0]; }
			set => SetFirst(value, true);
		}
		public Material[] materials
		{
			get { for (int i = 0; i < mats.Length; i++) Own(i); return (Material[])mats.Clone(); }
			set { sharedMaterials = value; own.UnionWith(mats); }
		}
		void Own(int i)
		{
			if (mats[i] != null && !own.Contains(mats[i]))
				own.Add(mats[i] = mats[i].Instance());
		}
		void SetFirst(Material m, bool owned)
		{
			if (mats.Length == 0)
				mats = new Material[1];
			mats[0] = m;
			if (owned && m != null)
				own.Add(m);
		}

		internal virtual Bounds LocalBounds()
		{
			MeshFilter f = GetComponent<MeshFilter>();
			return f != null ? f.mesh.bounds : new Bounds(Vector3.zero, Vector3.zero);
		}
		// The world box around the local bounds' eight corners.
		public Bounds bounds
		{
			get
			{
				Bounds b = LocalBounds();
				Vector3 c = b.center, e = b.size * 0.5f, min = Vector3.zero, max = Vector3.zero;
				for (int i = 0; i < 8; i++)
				{
					Vector3 p = transform.TransformPoint(c + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z));
					min = i == 0 ? p : new Vector3(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y), Mathf.Min(min.z, p.z));
					max = i == 0 ? p : new Vector3(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y), Mathf.Max(max.z, p.z));
				}
				return new Bounds((min + max) * 0.5f, max - min);
			}
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh;
		public Transform[] bones = new Transform[0];
		public Bounds localBounds;
		internal override Bounds LocalBounds() => localBounds;
		// No bones move here, so the baked mesh is the shared mesh as it stands.
		public void BakeMesh(Mesh mesh) { mesh.CombineMeshes(new[] { new CombineInstance { mesh = sharedMesh } }, true, false, false); }
	}

	public class TrailRenderer : Renderer
	{
		public float time = 5f;
		public void Clear() { }
	}
}
