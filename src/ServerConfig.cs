/// <summary>
/// The server the player is on and the device's IMEI, for error reports and device info; null
/// until set.
/// </summary>
public static class ServerConfig
{
    public static string serverId;
    public static string serverName;
    public static string IMEI;
}
