// Stand-in for the enums and frame structs of UnityEngine.Rendering.Universal (URP); the numbers are those the Lua wrappers register.
namespace UnityEngine.Rendering.Universal
{
	public enum AntialiasingMode { None, FastApproximateAntialiasing, SubpixelMorphologicalAntiAliasing }
	public enum AntialiasingQuality { Low, Medium, High }
	public enum CameraOverrideOption { Off, On, UsePipelineSettings }
	public enum CameraRenderType { Base, Overlay }
	public enum RenderPassEvent { AfterRenderingOpaques = 300 }
	public enum ColorGradingMode { LowDynamicRange, HighDynamicRange }
	public enum Downsampling { None, _2xBilinear, _4xBox, _4xBilinear }
	public enum LightRenderingMode { Disabled = 0, PerVertex = 2, PerPixel = 1 }
	public enum MsaaQuality { Disabled = 1, _2x = 2, _4x = 4, _8x = 8 }
	public enum ShaderVariantLogLevel { Disabled, OnlyUniversalRPShaders, AllShaders }
	public enum ShadowResolution { _256 = 256, _512 = 512, _1024 = 1024, _2048 = 2048, _4096 = 4096 }

	/// <summary>
	/// In URP these structs hold the camera and frame settings; here they have no fields at all.
	/// </summary>
	public struct CameraData
	{
	}

	public struct RenderingData
	{
	}
}
