/*
 * Resets the object each frame to face world +Z, whatever its parent's rotation.
 */
using UnityEngine;

[global::SLua.CustomLuaClass]
public class CLookWorldForward : MonoBehaviour 
{
    void Update()
    {
        if (transform.forward != Vector3.forward)
        {
            transform.forward = Vector3.forward;
        }
    }
}
