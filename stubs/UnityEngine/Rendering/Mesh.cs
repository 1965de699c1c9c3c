// Stand-in for UnityEngine.Mesh, MeshFilter and CombineInstance: geometry held in arrays, combined and bounded for real.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct CombineInstance
	{
		public Mesh mesh;
		public int subMeshIndex;
	}

	public class Mesh : Object
	{
		Vector3[] verts = new Vector3[0];
		Vector2[] uvs = new Vector2[0];
		int[][] subs = new int[0][];
		public Bounds bounds;
		public bool isReadable => true;
		public int subMeshCount => subs.Length;
		// Like Unity, the arrays given out are copies.
		public Vector3[] vertices { get => (Vector3[])verts.Clone(); set => verts = (Vector3[])value.Clone(); }
		public Vector2[] uv { get => (Vector2[])uvs.Clone(); set => uvs = (Vector2[])value.Clone(); }
		Color[] cols = new Color[0];
		public Color[] colors { get => (Color[])cols.Clone(); set => cols = (Color[])value.Clone(); }
		public int[] triangles
		{
			get
			{
				var all = new List<int>();
				foreach (int[] s in subs)
					all.AddRange(s);
				return all.ToArray();
			}
			set => subs = new[] { (int[])value.Clone() };
		}
		public int[] GetTriangles(int submesh) => (int[])subs[submesh].Clone();
		public void SetTriangles(int[] triangles, int submesh) { subs[submesh] = (int[])triangles.Clone(); }

		/// <summary>
		/// Does nothing here; Unity's computes normals from the triangles.
		/// </summary>
		public void RecalculateNormals() { }
		public void RecalculateBounds()
		{
			if (verts.Length == 0) { bounds = new Bounds(Vector3.zero, Vector3.zero); return; }
			Vector3 min = verts[0], max = verts[0];
			foreach (Vector3 v in verts)
			{
				min = new Vector3(Mathf.Min(min.x, v.x), Mathf.Min(min.y, v.y), Mathf.Min(min.z, v.z));
				max = new Vector3(Mathf.Max(max.x, v.x), Mathf.Max(max.y, v.y), Mathf.Max(max.z, v.z));
			}
			bounds = new Bounds((min + max) * 0.5f, max - min);
		}

		// Appends each instance's vertices and its sub-mesh triangles; one sub-mesh per instance unless merged.
		public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices, bool hasLightmapData)
		{
			// useMatrices and hasLightmapData are ignored, and CombineInstance has no transform,
			// so vertices go in as they stand; Unity transforms each one by its instance's matrix
			// when useMatrices is true.
			var v = new List<Vector3>();
			var u = new List<Vector2>();
			var merged = new List<int>();
			var parts = new List<int[]>();
			foreach (CombineInstance c in combine)
			{
				if (c.mesh == null)
					continue;
				int start = v.Count;
				v.AddRange(c.mesh.verts);
				u.AddRange(c.mesh.uvs);
				int[] src = c.subMeshIndex < c.mesh.subs.Length ? c.mesh.subs[c.subMeshIndex] : new int[0];
				int[] tri = new int[src.Length];
				for (int i = 0; i < src.Length; i++)
					tri[i] = src[i] + start;
				if (mergeSubMeshes)
					merged.AddRange(tri);
				else
					parts.Add(tri);
			}
			if (mergeSubMeshes)
				parts.Add(merged.ToArray());
			subs = parts.ToArray();
			verts = v.ToArray();
			uvs = u.ToArray();
			RecalculateBounds();
		}
	}

	public class MeshFilter : Component
	{
		Mesh m;
		public Mesh mesh { get => m ?? (m = new Mesh()); set => m = value; }
	}
}
