using UnityEngine.Rendering.Universal;

/// <summary>
/// The renderer feature that draws a Kawase blur of the picture. GameProfiler switches it on and
/// off by its type; the drawing itself is the render pipeline's, which does not run here.
/// </summary>
public class KavasBlurFeature : ScriptableRendererFeature
{
}
