// Stand-in for URP's UniversalRenderPipelineAsset: its serialized settings as fields under their serialized names (CUniversalRP and ProfilerStats read and write them through JsonUtility), with URP's defaults.
namespace UnityEngine.Rendering.Universal
{
	public class UniversalRenderPipelineAsset : RenderPipelineAsset
	{
		[SerializeField] int k_AssetVersion = 5, k_AssetPreviousVersion = 5;
		[SerializeField] int m_RendererType = 1, m_DefaultRendererIndex;
		// General
		[SerializeField] bool m_RequireDepthTexture, m_RequireOpaqueTexture;
		[SerializeField] Downsampling m_OpaqueDownsampling = Downsampling._2xBilinear;
		[SerializeField] bool m_SupportsTerrainHoles = true;
		// Quality
		[SerializeField] bool m_SupportsHDR = true;
		[SerializeField] MsaaQuality m_MSAA = MsaaQuality.Disabled;
		[SerializeField] float m_RenderScale = 1f;
		// Main light
		[SerializeField] LightRenderingMode m_MainLightRenderingMode = LightRenderingMode.PerPixel;
		[SerializeField] bool m_MainLightShadowsSupported = true;
		[SerializeField] ShadowResolution m_MainLightShadowmapResolution = ShadowResolution._2048;
		// Additional lights
		[SerializeField] LightRenderingMode m_AdditionalLightsRenderingMode = LightRenderingMode.PerPixel;
		[SerializeField] int m_AdditionalLightsPerObjectLimit = 4;
		[SerializeField] bool m_AdditionalLightShadowsSupported;
		[SerializeField] ShadowResolution m_AdditionalLightsShadowmapResolution = ShadowResolution._512;
		// Shadows
		[SerializeField] float m_ShadowDistance = 50f;
		[SerializeField] int m_ShadowCascades;
		[SerializeField] float m_Cascade2Split = 0.25f;
		[SerializeField] Vector2 m_Cascade3Split = new Vector2(0.1f, 0.3f);
		[SerializeField] Vector3 m_Cascade4Split = new Vector3(0.067f, 0.2f, 0.467f);
		[SerializeField] float m_ShadowDepthBias = 1f, m_ShadowNormalBias = 1f;
		[SerializeField] bool m_SoftShadowsSupported;
		// Advanced
		[SerializeField] bool m_UseSRPBatcher = true, m_SupportsDynamicBatching, m_MixedLightingSupported = true;
		[SerializeField] int m_DebugLevel;
		// Post-processing
		[SerializeField] ColorGradingMode m_ColorGradingMode = ColorGradingMode.LowDynamicRange;
		[SerializeField] int m_ColorGradingLutSize = 32;
		[SerializeField] ShaderVariantLogLevel m_ShaderVariantLogLevel = ShaderVariantLogLevel.Disabled;

		/// <summary>
		/// URP exposes both as public properties with setters; here only this assembly can read
		/// them, and only deserialization writes the fields behind them.
		/// </summary>
		internal bool supportsCameraDepthTexture => m_RequireDepthTexture;
		internal bool supportsCameraOpaqueTexture => m_RequireOpaqueTexture;
	}
}
