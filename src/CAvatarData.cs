/// <summary>
/// Plain set of fields describing an avatar to create: uid, asset location, type, flags and a
/// ground position.
/// </summary>
[SLua.CustomLuaClassAttribute]
public class CAvatarData{
    public uint uid;
    public bool isMyself;
    public string assetName;
    public string assetPath;
    public bool isInitCapsule = true;
    public int avaType = 0;
    public bool isUI = false;
    public float posX = 0;
    public float posZ = 0;
    public bool isExp = false;
}
