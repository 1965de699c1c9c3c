/// <summary>
/// The role as the SDK is told of it on create-role, level-up and player-info updates.
/// </summary>
[SLua.CustomLuaClass]
public class J8ExtraGameData
{
    public string roleID;
    public string roleName;
    public int roleLevel;
    public int moneyNum;
    public int vip;
    public string guild;
    public int serverID;
    public string serverName;
    public string roleCTime;
    public int serverNameID;
    public uint power;
    public uint sex;
    public string partnerName;
    public string profName;
}
