/// <summary>
/// Where the scene fog takes its colour: a gradient or a texture ramp.
/// </summary>
public enum ColorSelectionType
{
    Gradient,
    TextureRamp
}
