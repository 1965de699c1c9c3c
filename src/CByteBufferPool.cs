using System.Collections.Generic;
using SLua;

/// <summary>
/// Keeps byte buffers made ahead, so packets do not allocate while the game runs.
/// </summary>
[CustomLuaClass]
public class CByteBufferPool
{
    public static CByteBufferPool m_instance;

    private const int POOL_SIZE = 64;

    private Stack<CByteBuffer> m_pool = new Stack<CByteBuffer>();

    public static CByteBufferPool getInstance()
    {
        if (m_instance == null)
        {
            m_instance = new CByteBufferPool();
        }
        return m_instance;
    }

    /// <summary>
    /// Fills the pool up to POOL_SIZE buffers; calling it again adds only what is missing.
    /// </summary>
    public void initPool()
    {
        while (m_pool.Count < POOL_SIZE)
        {
            m_pool.Push(new CByteBuffer());
        }
    }
}
