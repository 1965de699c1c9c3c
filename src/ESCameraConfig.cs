/*
 * Holds serializable fog settings: a class grouping the fog material, fog colour, the render pass
 * event at which fog is drawn, and height and distance sub-settings, plus a struct that picks fog
 * colour from either a gradient or a texture ramp. The struct's nested attribute tags each field
 * with the ColorSelectionType it belongs to, and defaultSettings builds a gradient whose alpha
 * rises from 0 to 1.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

/// <summary>

/// 雾效参数(VLB有对应属性)
/// </summary>
[System.Serializable]
public class ScenceFogSettings
{
	public Material  Material;
	public Color FogColor = Color.white;
	/// <summary>
	/// Defaults to drawing fog after opaque geometry and before transparents.
	/// </summary>
	public RenderPassEvent renderPassEvent = RenderPassEvent.AfterRenderingOpaques;
	//高度雾
	public HeightFogSettings HeightFog = HeightFogSettings.defaultSettings;
	//距离雾
	public DistanceFogSettings DistanceFog = DistanceFogSettings.defaultSettings;
}


[Serializable]
public struct FogColorSource
{
	/// <summary>
	/// Marks a field with the one ColorSelectionType it applies to; it can only be placed on
	/// fields.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class DisplayOnSelectionType : Attribute
	{
		public readonly ColorSelectionType selectionType;
		public DisplayOnSelectionType(ColorSelectionType _selectionType)
		{
			selectionType = _selectionType;
		}
	}

	/// <summary>
	/// Color gradient.
	/// </summary>
	[Tooltip("Color gradient.")]
	[DisplayOnSelectionType(ColorSelectionType.Gradient)]
	public Gradient gradient;

	/// <summary>
	/// Custom fog color ramp.
	/// </summary>
	[Tooltip("Custom fog color ramp.")]
	[DisplayOnSelectionType(ColorSelectionType.TextureRamp)]
	public Texture2D colorRamp;

	public static FogColorSource defaultSettings
	{
		get
		{
			// GradientAlphaKey takes (alpha, time): fully transparent at the start of the
			// gradient, fully opaque at the end.
			GradientAlphaKey c1 = new GradientAlphaKey(0, 0);
			GradientAlphaKey c2 = new GradientAlphaKey(1, 1);
			GradientAlphaKey[] c = new GradientAlphaKey[] { c1, c2 };
			FogColorSource fog = new FogColorSource()
			{
				gradient = new Gradient(),
				colorRamp = null
			};
			// Only alpha keys are set, so the colour keys stay at what a new Gradient holds.
			fog.gradient.alphaKeys = c;
			return fog;
		}
	}

}
