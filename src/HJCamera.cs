using UnityEngine;

/// <summary>
/// The HuanJing (illusion-realm) camera; SetAvail turns the one awake on or off.
/// </summary>
public class HJCamera : MonoBehaviour
{
    static HJCamera instance;

    void Awake()
    {
        instance = this;
    }

    public static void SetAvail(bool avail)
    {
        if (instance != null)
        {
            instance.gameObject.SetActive(avail);
        }
    }
}
