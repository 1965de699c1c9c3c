/*
 * Each frame, places the camera m_distance behind the target along world -Z, aims it at the
 * target, then orbits it m_rotationX degrees around the world X axis.
 */
using UnityEngine;

public class UICamCtrl : MonoBehaviour
{

    public float m_distance = 8;
    public float m_rotationX = 45;
    Vector3 tmpPos = Vector3.right;

    public Transform targetTransform;

    void Update()
    {
        if(targetTransform==null)
            return;
        transform.position = targetTransform.position ;
        transform.position -= Vector3.forward * m_distance;
        transform.LookAt(targetTransform);
        transform.RotateAround(targetTransform.position, tmpPos, m_rotationX);

    }

}
