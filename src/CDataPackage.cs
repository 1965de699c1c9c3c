using SLua;

/// <summary>
/// A network packet: its header fields over the byte buffer.
/// </summary>
[CustomLuaClass]
public class CDataPackage : CByteBuffer
{
    public uint magic;
    public byte version;
    public uint serialno;
    public uint servantname;
    public uint checksum;
    public ushort flag;
    public uint size;
}
