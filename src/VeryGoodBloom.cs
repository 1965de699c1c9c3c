using UnityEngine.Rendering.Universal;

/// <summary>
/// The renderer feature that draws the bloom of the picture's bright parts. GameProfiler switches
/// it on and off by its type; the drawing itself is the render pipeline's, which does not run here.
/// </summary>
public class VeryGoodBloom : ScriptableRendererFeature
{
}
