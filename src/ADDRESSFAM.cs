/// <summary>
/// The address family IPManager.GetIP looks for.
/// </summary>
public enum ADDRESSFAM
{
    IPv4,
    IPv6
}
