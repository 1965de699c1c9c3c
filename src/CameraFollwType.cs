/// <summary>
/// How CamCtrl follows the player: not at all, the RPG orbit camera, or the fixed top-down view.
/// Lua passes these as numbers.
/// </summary>
public enum CameraFollwType
{
    None = 0,
    RpgFollow = 1,
    TopDown = 2,
}
