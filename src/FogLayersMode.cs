/// <summary>
/// How the height fog combines its distance and height layers.
/// </summary>
public enum FogLayersMode
{
    MultiplyDistanceAndHeight = 10,
    AdditiveDistanceAndHeight = 20
}
