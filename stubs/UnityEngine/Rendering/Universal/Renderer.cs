// Stand-in for URP's renderer types (ScriptableRenderer, renderer data and features, render passes, ForwardRendererData): state holders, nothing is rendered.
using System.Collections.Generic;

namespace UnityEngine.Rendering.Universal
{
	public abstract class ScriptableRenderPass
	{
	}

	public abstract class ScriptableRendererFeature : ScriptableObject
	{
		[SerializeField] bool m_Active = true;
		public bool isActive => m_Active;
		public void SetActive(bool active) { m_Active = active; }
	}

	public abstract class ScriptableRendererData : ScriptableObject
	{
		[SerializeField] List<ScriptableRendererFeature> m_RendererFeatures = new List<ScriptableRendererFeature>();
		internal bool isInvalidated;
		public List<ScriptableRendererFeature> rendererFeatures => m_RendererFeatures;
		public void SetDirty() { isInvalidated = true; }
	}

	// The pre-URP-12 name of the forward renderer's data.
	public class ForwardRendererData : ScriptableRendererData
	{
	}

	public abstract class ScriptableRenderer : System.IDisposable
	{
		public class RenderingFeatures
		{
		}

		readonly List<ScriptableRenderPass> passes = new List<ScriptableRenderPass>();
		public RenderTargetIdentifier cameraColorTarget { get; private set; } = BuiltinRenderTextureType.CameraTarget;
		public RenderTargetIdentifier cameraDepthTarget { get; private set; } = BuiltinRenderTextureType.CameraTarget;
		public RenderingFeatures supportedRenderingFeatures { get; set; } = new RenderingFeatures();
		public GraphicsDeviceType[] unsupportedGraphicsDeviceTypes { get; set; } = new GraphicsDeviceType[0];

		public void ConfigureCameraTarget(RenderTargetIdentifier colorTarget, RenderTargetIdentifier depthTarget)
		{
			cameraColorTarget = colorTarget;
			cameraDepthTarget = depthTarget;
		}
		public void EnqueuePass(ScriptableRenderPass pass) { passes.Add(pass); }
		/// <summary>
		/// URP declares Setup abstract, so every renderer must enqueue its passes there; in this
		/// stub it is an empty virtual method.
		/// </summary>
		public virtual void Setup(ScriptableRenderContext context, ref RenderingData renderingData) { }
		public virtual void SetupLights(ScriptableRenderContext context, ref RenderingData renderingData) { }
		public virtual void SetupCullingParameters(ref ScriptableCullingParameters cullingParameters, ref CameraData cameraData) { }
		public virtual void FinishRendering(CommandBuffer cmd) { }
		// Nothing draws, so the queued passes are done at once.
		public void Execute(ScriptableRenderContext context, ref RenderingData renderingData) { passes.Clear(); }
		/// <summary>
		/// URP sets the camera's view and projection matrices through cmd; this stub sets nothing.
		/// </summary>
		public static void SetCameraMatrices(CommandBuffer cmd, ref CameraData cameraData, bool setInverseMatrices) { }
		public void Dispose() { passes.Clear(); }
	}
}
