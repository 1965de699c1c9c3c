/// <summary>
/// What the RPG camera does when scenery comes between it and its target: nothing, move in
/// closer than the wall, or fade the objects in the way. Lua passes these as numbers.
/// </summary>
public enum CameraCollisionStyle
{
    None = 0,
    MoveCloser = 1,
    FadeObjects = 2,
}
