using SLua;

/// <summary>
/// A network byte buffer: the base of the packets that CByteBufferPool keeps ready.
/// </summary>
[CustomLuaClass]
public class CByteBuffer
{
}
