/// <summary>
/// How a list moves its items to their places: at once, smoothly, or with a TweenPosition.
/// </summary>
public enum AnimateStyle
{
    None,
    Smoothly,
    TweenPosition,
}
