// Stand-in for UnityEngine.Camera and its enums: settings held, real projection math from the transform, field of view, clip planes and screen size; nothing is drawn.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
	public enum CameraClearFlags { Skybox = 1, Color = 2 }
	[System.Flags]
	public enum DepthTextureMode { None = 0, Depth = 1 }

	public class Camera : Behaviour
	{
		readonly List<KeyValuePair<CameraEvent, CommandBuffer>> buffers = new List<KeyValuePair<CameraEvent, CommandBuffer>>();
		Shader replacement;
		string replacementTag;
		public float fieldOfView = 60f, nearClipPlane = 0.3f, farClipPlane = 1000f, orthographicSize = 5f;
		public bool orthographic, allowHDR = true, allowMSAA = true, useOcclusionCulling = true;
		public int cullingMask = -1;
		public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0f);
		public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
		public DepthTextureMode depthTextureMode;
		public float[] layerCullDistances = new float[32];
		public RenderTexture targetTexture;

		// The first enabled camera, on an active object, tagged MainCamera.
		public static Camera main
		{
			get
			{
				foreach (Camera c in FindObjectsOfType<Camera>())
					if (c.enabled && c.gameObject.activeInHierarchy && c.gameObject.tag == "MainCamera")
						return c;
				return null;
			}
		}

		public int pixelWidth => targetTexture != null ? targetTexture.width : Screen.width;
		public int pixelHeight => targetTexture != null ? targetTexture.height : Screen.height;
		float aspect => pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f;
		// Half the view's height at one unit of depth (perspective) or in all (orthographic).
		float halfHeight(float z) => orthographic ? orthographicSize : z * (float)System.Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);

		/// <summary>
		/// Buffers are only kept in a list and never run, whereas Unity executes them at the given
		/// camera event.
		/// </summary>
		public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer) { buffers.Add(new KeyValuePair<CameraEvent, CommandBuffer>(evt, buffer)); }
		public void RemoveCommandBuffer(CameraEvent evt, CommandBuffer buffer) { buffers.RemoveAll(b => b.Key == evt && b.Value == buffer); }
		public void RemoveAllCommandBuffers() { buffers.Clear(); }
		/// <summary>
		/// The shader and tag are only stored; nothing here draws with them, while Unity renders
		/// the camera's view with the replacement shader.
		/// </summary>
		public void SetReplacementShader(Shader shader, string replacementTag) { replacement = shader; this.replacementTag = replacementTag; }
		public void ResetReplacementShader() { replacement = null; replacementTag = null; }

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 c = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float h = halfHeight(c.z);
			return new Vector3(0.5f + c.x / (h * aspect) * 0.5f, 0.5f + c.y / h * 0.5f, c.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float h = halfHeight(position.z);
			Vector3 c = new Vector3((position.x - 0.5f) * 2f * h * aspect, (position.y - 0.5f) * 2f * h, position.z);
			return transform.position + transform.rotation * c;
		}
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 v = WorldToViewportPoint(position);
			return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return ViewportToWorldPoint(new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z));
		}
		// From the near plane, away from the eye (or straight ahead when orthographic).
		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 o = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			return new Ray(o, orthographic ? transform.forward : (o - transform.position).normalized);
		}

		// OpenGL convention, as Unity: camera space looks down -z.
		public Matrix4x4 worldToCameraMatrix
		{
			get
			{
				Quaternion q = transform.rotation;
				Vector3 p = transform.position, r = q * Vector3.right, u = q * Vector3.up, f = q * Vector3.forward;
				Matrix4x4 m = Matrix4x4.identity;
				m.m00 = r.x; m.m01 = r.y; m.m02 = r.z; m.m03 = -Vector3.Dot(r, p);
				m.m10 = u.x; m.m11 = u.y; m.m12 = u.z; m.m13 = -Vector3.Dot(u, p);
				m.m20 = -f.x; m.m21 = -f.y; m.m22 = -f.z; m.m23 = Vector3.Dot(f, p);
				return m;
			}
		}
		public Matrix4x4 projectionMatrix
		{
			get
			{
				float n = nearClipPlane, f = farClipPlane, h = halfHeight(orthographic ? 1f : n);
				Matrix4x4 m = Matrix4x4.identity;
				if (orthographic)
				{
					m.m00 = 1f / (h * aspect); m.m11 = 1f / h; m.m22 = -2f / (f - n); m.m23 = -(f + n) / (f - n);
				}
				else
				{
					m.m00 = n / (h * aspect); m.m11 = n / h; m.m22 = -(f + n) / (f - n); m.m23 = -2f * f * n / (f - n); m.m32 = -1f; m.m33 = 0f;
				}
				return m;
			}
		}
	}
}
