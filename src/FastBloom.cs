using UnityEngine;

/// <summary>
/// The camera's bloom image effect; SkyBox turns it off while it rains.
/// </summary>
public class FastBloom : MonoBehaviour
{
}
