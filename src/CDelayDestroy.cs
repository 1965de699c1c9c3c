using UnityEngine;

/// <summary>
/// Destroys its GameObject delay seconds after it starts.
/// </summary>
[SLua.CustomLuaClass]
public class CDelayDestroy : MonoBehaviour
{
    public float delay = 1f;

    void Start()
    {
        Destroy(gameObject, delay);
    }
}
