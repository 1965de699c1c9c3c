/// <summary>
/// The forward renderers of the pipeline asset whose features GameProfiler switches.
/// </summary>
public enum ForwardRendererType
{
    Renderer = 0,
    Effect = 1,
    UI = 2,
    UIWater = 3,
    HuanJing = 4,
}
