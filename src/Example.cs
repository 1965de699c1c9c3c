/// <summary>
/// The blur DepthFieldManager draws with, from the fastest to the slowest.
/// </summary>
public enum Example
{
    _Best_Performance_Grainy_Blur,
    _Good_Performance_Kawase_blur,
    _General_Performance_GS_blur,
    _General_Performance_Box_blur,
    _General_Performance_Radia_Blur,
    _Bad_Performance_Ligh_Blur
}
