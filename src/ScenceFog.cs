using UnityEngine.Rendering.Universal;

/// <summary>
/// The renderer feature that draws the scene's height and distance fog. GameProfiler switches it on
/// and off by its type; the drawing itself is the render pipeline's, which does not run here.
/// </summary>
public class ScenceFog : ScriptableRendererFeature
{
}
