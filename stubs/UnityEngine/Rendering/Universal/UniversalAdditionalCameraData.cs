// Stand-in for URP's UniversalAdditionalCameraData and CameraExtensions: a camera's URP settings and camera stack, held.
using System.Collections.Generic;

namespace UnityEngine.Rendering.Universal
{
	public static class CameraExtensions
	{
		public static UniversalAdditionalCameraData GetUniversalAdditionalCameraData(this Camera camera)
		{
			var data = camera.gameObject.GetComponent<UniversalAdditionalCameraData>();
			if (data == null)
				data = camera.gameObject.AddComponent<UniversalAdditionalCameraData>();
			return data;
		}
	}

	public class UniversalAdditionalCameraData : MonoBehaviour
	{
		int rendererIndex = -1;
		List<Camera> stack = new List<Camera>();
		public float version => 2f;
		public bool renderShadows = true, clearDepth = true, renderPostProcessing, stopNaN, dithering, allowXRRendering = true;
		public CameraOverrideOption requiresDepthOption = CameraOverrideOption.UsePipelineSettings, requiresColorOption = CameraOverrideOption.UsePipelineSettings;
		public CameraRenderType renderType = CameraRenderType.Base;
		public List<Camera> cameraStack => stack;
		public LayerMask volumeLayerMask = 1;
		public Transform volumeTrigger;
		public VolumeStack volumeStack;
		/// <summary>
		/// This is always true here; URP works it out from the camera's volume update mode and,
		/// when that follows the pipeline, from the asset's mode.
		/// </summary>
		public bool requiresVolumeFrameworkUpdate => true;
		public AntialiasingMode antialiasing = AntialiasingMode.None;
		public AntialiasingQuality antialiasingQuality = AntialiasingQuality.High;
		// No renderer objects exist here; the index chosen is kept.
		public ScriptableRenderer scriptableRenderer => null;

		static UniversalRenderPipelineAsset asset => QualitySettings.renderPipeline as UniversalRenderPipelineAsset;
		// On or Off decide; UsePipelineSettings asks the active URP asset.
		public bool requiresDepthTexture
		{
			get => requiresDepthOption == CameraOverrideOption.UsePipelineSettings ? asset != null && asset.supportsCameraDepthTexture : requiresDepthOption == CameraOverrideOption.On;
			set => requiresDepthOption = value ? CameraOverrideOption.On : CameraOverrideOption.Off;
		}
		public bool requiresColorTexture
		{
			get => requiresColorOption == CameraOverrideOption.UsePipelineSettings ? asset != null && asset.supportsCameraOpaqueTexture : requiresColorOption == CameraOverrideOption.On;
			set => requiresColorOption = value ? CameraOverrideOption.On : CameraOverrideOption.Off;
		}

		public void SetRenderer(int index) { rendererIndex = index; }
		public void OnBeforeSerialize() { }
		public void OnAfterDeserialize() { }
		public void OnDrawGizmos() { }
	}
}
