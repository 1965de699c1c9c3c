// Stand-in for UnityEngine's render settings (QualitySettings, RenderSettings, LightmapSettings, LightmapData, Light and their enums): values held.
namespace UnityEngine
{
	public enum AnisotropicFiltering { Disable, Enable, ForceEnable }
	public enum ShadowQuality { Disable, HardOnly, All }
	public enum ShadowResolution { Low, Medium, High, VeryHigh }
	public enum SkinWeights { None = 0, OneBone = 1, TwoBones = 2, FourBones = 4, Unlimited = 255 }

	public sealed class QualitySettings : Object
	{
		// The game runs on URP, so its asset is the active pipeline.
		public static Rendering.RenderPipelineAsset renderPipeline = new Rendering.Universal.UniversalRenderPipelineAsset();
		public static AnisotropicFiltering anisotropicFiltering = AnisotropicFiltering.Enable;
		public static int antiAliasing, masterTextureLimit, vSyncCount, pixelLightCount = 4;
		public static bool realtimeReflectionProbes = true;
		public static float shadowDistance = 50f;
		public static ShadowQuality shadows = ShadowQuality.All;
		public static ShadowResolution shadowResolution = ShadowResolution.Medium;
		public static SkinWeights skinWeights = SkinWeights.FourBones;
	}

	public sealed class RenderSettings : Object
	{
		public static bool fog;
		public static Material skybox;
	}

	public sealed class LightmapData
	{
		public Texture2D lightmapColor, lightmapDir;
	}

	public sealed class LightmapSettings : Object
	{
		public static LightmapData[] lightmaps = new LightmapData[0];
	}

	/// <summary>
	/// This Light has no members, unlike Unity's Light, which has type, colour, intensity, range
	/// and shadow settings.
	/// </summary>
	public sealed class Light : Behaviour
	{
	}
}
