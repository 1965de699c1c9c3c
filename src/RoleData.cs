/// <summary>
/// The role the player is on, for error reports; null until set.
/// </summary>
public static class RoleData
{
    public static string roleId;
    public static string nickname;
    public static string level;
}
